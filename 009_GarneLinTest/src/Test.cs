/*
 * Test is the XML-serialized test project. It holds the paths of the script, objects,
 * user-function and report files, execution settings, custom strings, test parameters and a tree
 * of file groups. Load and GetDefault first load the engine's own Engine.sstest, then deserialize
 * or create the requested test. Save may copy and rename files into a new folder, then writes the
 * XML through a temporary file. A static TestIsLoading flag stops the modified flag from notifying
 * DocumentManager during loading. Properties marked PropertyScriptable are turned into "-eval:"
 * command-line arguments by reflection.
 */
using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Drawing.Design;
using System.Diagnostics;
using System.Reflection;
using AltaTra;
using AltaTra.JavaScript;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using log4net;
using GarneLin.Test.Metadata;
using GarneLin.Test.JSON;
using NetServ.Net.Json;


namespace GarneLin.Test
{
	[XmlRoot("Test"), System.ComponentModel.DefaultProperty("TestPath"), ProgId("GarneLin.Test.Test")]
	public class Test
	{
		#region Static stuff

		private static log4net.ILog log = log4net.LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

		/// <summary>
		/// Shared by all instances. GetDefault and LoadImpl set it for their duration so the
		/// IsModified setter skips DocumentManager notifications.
		/// </summary>
		static bool TestIsLoading = false;

		#endregion

		#region File name settings

		private const string DEFAULT_OBJECTS_PATH = "objects.js";
		private const string DEFAULT_USER_PATH = "user.js";
		private const string DEFAULT_SCRIPT_PATH = "script.js";
		[XmlIgnore]
        [Browsable(false)]
        public TestModifiedEvent OnTestModified;
        /// <summary>
        /// Load invokes this with its result, which is null when loading failed.
        /// </summary>
        public static TestLoadedEvent OnTestLoaded;

		private bool isNew = true;
		private bool isModified = false;


		[XmlIgnore]
        [Browsable(false)]
        public bool IsModified
		{
			// The document notification fires for both true and false unless a load is running.
			// OnTestModified is raised only when the flag becomes true.
			set 
			{
				isModified = value;
				if (!TestIsLoading)
				{
					DocumentManager.FireDocumentModifiedChanged(this, isModified);
				}
				if (isModified && OnTestModified != null)
				{
					OnTestModified();
				}
			}
			get
			{
				return isModified;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool IsNew
		{
			set 
			{
				isNew = value;
			}
			get
			{
				return isNew;
			}
		}

		private Repository repository = new Repository();
		[XmlIgnore]
        [Browsable(false)]
        public Repository Repository
		{
			get
			{
				return repository;
			}
			set
			{
				repository = value;
			}
		}

		/// <summary>
		/// Loaded lazily by the Metadata getter. ReloadRepository or the setter replaces it.
		/// </summary>
		private List<SeSMetadataObjectInfo> metadata;
		[XmlIgnore]
        [Browsable(false)]
        public List<SeSMetadataObjectInfo> Metadata
		{
			get
			{
				// Null means not loaded yet. An empty list from a missing file is cached too, so a
				// metadata file created later is only read after ReloadRepository.
				if(metadata == null)
				{
					metadata = LoadTestMetadata();
				}
				return metadata;
			}

			set
			{
				metadata = value;

			}
		}

		/// <summary>
		/// Scans the metadata in order and returns the first entry with an equal Id. This can
		/// trigger the lazy load.
		/// </summary>
		public SeSMetadataObjectInfo GetObjectInfoById(String id)
		{
			foreach (SeSMetadataObjectInfo item in Metadata)
			{
				if(item.Id == id)
				{
					return item;
				}
			}
			return null;
		}
		private UserSettings userSettings = new UserSettings();
		[Browsable(false), XmlIgnore]
		public UserSettings UserSettings
		{
			get
			{
				return userSettings;
			}
			set
			{
				userSettings = value;
			}
		}

		
	


		private string testPath = "";

		public String GetAbsolutePath(string path)
		{
			if(Path.IsPathRooted(path))
			{
				return path;
			}
			return Path.Combine(TestFolder, path);
		}

		/// <summary>
		/// Works only when the setting is on and the test already has a path. Only a relative
		/// result starting with ".\" is used, with that prefix removed. So "T\sub\a.js" seen from
		/// "T\T.sstest" gives "sub\a.js". Paths outside the test folder, or ones where the call
		/// fails, are returned unchanged.
		/// </summary>
		public String NormalizePath(string path)
		{
			if (Util.Settings.NormalizeFileNames && testPath.Length > 0)
			{
				StringBuilder res = new StringBuilder(1024);
				if (UnManagedMethods.PathRelativePathTo(res, testPath, FileAttributes.Normal, path, FileAttributes.Normal))
				{
					string toReturn = res.ToString();
					if (toReturn.StartsWith(@".\"))
					{
						path = toReturn.Substring(2);
					}
				}
			}

			return path;
		}


		[Category("Settings"), Description("Full path to test definition file")]
		public string TestPath
		{
			get
			{
				return testPath;
			}
		}


		[Browsable(false)]
		public string TestFolder
		{
			get
			{
				return Path.GetDirectoryName(testPath);
			}
		}


		private string scriptPath = DEFAULT_SCRIPT_PATH;
		/// <summary>
		/// Script file. Input for JS Engine
		/// </summary>
		[Category("Settings"), Description("Path to a file having all test logic (script steps)"),
		Editor(typeof(System.Windows.Forms.Design.FileNameEditor), typeof(UITypeEditor))]
		public string ScriptPath
		{
			get
			{
				return scriptPath;
			}

			set
			{
				string val = NormalizePath(value);
				// For a test that has not been saved yet, the sibling paths are derived from the
				// script name. Objects and user paths follow only while they still hold their
				// defaults. ChangeExtension turns "login.js" into "login.objects.js",
				// "login.user.js" and "login.trp".
				if(isNew)
				{
					if(objectsPath == DEFAULT_OBJECTS_PATH)
					{
						ObjectsPath = Path.ChangeExtension(val, DEFAULT_OBJECTS_PATH);
					}
					if(userFunctionsPath == DEFAULT_USER_PATH)
					{
						UserFunctionsPath = Path.ChangeExtension(val, DEFAULT_USER_PATH);
					}
					ReportPath = Path.ChangeExtension(val, ".trp");
				}
				scriptPath = val;
				IsModified = true;
			}
		}

		/// <summary>
		/// Uses exact string comparison. Save calls it when renaming files, so settings that point
		/// at a renamed file follow it.
		/// </summary>
		internal void TryAdjustSpecialPaths(string oldPath, string newPath)
		{
			if(ObjectsPath == oldPath)
			{
				ObjectsPath = newPath;
			}
			if(UserFunctionsPath == oldPath)
			{
				UserFunctionsPath = newPath;
			}
			if(ReportPath == oldPath)
			{
				ReportPath = newPath;
			}
		}

		private string userFunctionsPath = DEFAULT_USER_PATH;
		/// <summary>
		/// Path for extra script commands defined in user.js
		/// </summary>
		[Category("Settings"), Description("Path to a file with user defined variables and functions (g_userFunctionsFileName)"),
		Editor(typeof(System.Windows.Forms.Design.FileNameEditor), typeof(UITypeEditor)), PropertyScriptable("g_userFunctionsFileName")]
		public string UserFunctionsPath
		{
			get
			{
				return userFunctionsPath;
			}
			
			set
			{
				userFunctionsPath = NormalizePath(value);
				IsModified = true;
			}
		}

		public string GetUserFunctionsPath()
		{
			return GetAbsolutePath(userFunctionsPath);
		}



		/// <summary>
		/// By default, objects.js is input for JS Core
		/// </summary>
		private string objectsPath = DEFAULT_OBJECTS_PATH;
		public string GetObjectsPath()
		{
			return GetAbsolutePath(objectsPath);
		}

		public String GetScriptPath()
		{
			return GetAbsolutePath(scriptPath);
		}

		public TestFile GetScriptFile()
		{
			return TestFiles.FindFile(GetAbsolutePath(scriptPath), false);
		}


		/// <summary>
		/// Initial value is the default script name with ".trp" appended.
		/// </summary>
		private string reportPath = "script.js.trp";
		[Category("Settings"), Description("Path to execution report. Test, requirement and session related information is there."), 
		Editor(typeof(System.Windows.Forms.Design.FileNameEditor), typeof(UITypeEditor)), PropertyScriptable("g_reportFileName")]
		public string ReportPath
		{
			get
			{
				return reportPath;
			}
			set
			{
				reportPath = NormalizePath(value);
				IsModified = true;
			}
		}

		public String GetReportPath()
		{
			return GetAbsolutePath(ReportPath);
		}


		public bool IsObjectsPath(string filepath)
		{
			try
			{
				// Compares full paths without regard to case. Any exception from an invalid path
				// gives false.
				return GetObjectsPath().ToLower() == Path.GetFullPath(filepath).ToLower();
			}
			catch (Exception)
			{
			}
			return false;
		}

		public bool IsScriptPath(string filepath)
		{
			try
			{
				return GetScriptPath().ToLower() == Path.GetFullPath(filepath).ToLower();
			}
			catch (Exception)
			{
			}
			return false;
		}

		public bool IsObjectsOrScriptPath(string filepath)
		{
			return IsObjectsPath(filepath) || IsScriptPath(filepath);	
		}


	
		[Category("Settings"), 
		Editor(typeof(System.Windows.Forms.Design.FileNameEditor), typeof(UITypeEditor)),

		Description("Path to a file containing learned objects (g_scriptObjectsFileName)"), PropertyScriptable("g_scriptObjectsFileName")]
		public string ObjectsPath
		{
			get
			{
				return objectsPath;
			}

			set
			{
				objectsPath = NormalizePath(value);
				IsModified = true;
			}
		}

		/// <summary>
		/// Computed, not stored, so it has no setter. "a.objects.js" gives "a.objects.metadata". It
		/// still takes part in the "-eval:" command-line arguments.
		/// </summary>
		[Category("Settings"), Description("Path to a file containing object metadata(g_objectsMetadataFileName)"), DisplayName("Metadata"), PropertyScriptable("g_objectsMetadataFileName")]
		public string MetadataPath
		{
			get 
			{
				return Path.ChangeExtension(GetObjectsPath(), ".metadata");
			}
			
		}

		/// <summary>
		/// Interval between two commands in test script.
		/// </summary>
		uint commandInterval = 100;
		[Category("Execution"), Description("Interval to wait between successive commands in during script execution (g_commandInterval)"), PropertyScriptable("g_commandInterval")]
		public uint CommandInterval
		{
			get
			{
				return commandInterval;
			}
			set
			{
				commandInterval = value;
				IsModified = true;
			}
		}

		/// <summary>
		/// How many times to run the test
		/// </summary>
		uint iterationsCount = 1;
		[Category("Execution"), Description("Number of times to execute this test (g_iterationsCount)"), DisplayName("Iteration Count"), PropertyScriptable("g_iterationsCount")]
		public uint IterationsCount
		{
			get
			{
				return iterationsCount;
			}
			set
			{
				iterationsCount = value;
				IsModified = true;
			}
		}

		bool cacheObjects = false;
		[Category("Execution"), Description("Remember located objects and try to re-use them for speed (g_cacheObjects)"), PropertyScriptable("g_cacheObjects")]
		public bool CacheObjects
		{
			get
			{
				return cacheObjects;
			}
			set
			{
				cacheObjects = value;
				IsModified = true;
			}
		}


		/// <summary>
		/// We try to find the Object 5 (or more) times before giving up
		/// </summary>
		uint objectLookupAttempts = 5;
		/// <summary>
		/// How many times to try to find an object (recognize)
		/// </summary>
		[Category("Execution"),Description("Object find attempts means number of times to search for a given object before giving up (g_objectLookupAttempts)"), PropertyScriptable("g_objectLookupAttempts")]
		public uint ObjectLookupAttempts
		{
			get
			{
				return objectLookupAttempts;
			}
			set
			{
				objectLookupAttempts = value;
				IsModified = true;
			}
		}
		
		/// <summary>
		/// Time interval between two attempts to find the same object
		/// </summary>
		uint objectLookupAttemptInterval = 300;
		/// <summary>
		/// Time interval between two attempts to find the same object
		/// </summary>
		[Category("Execution"), Description("Time interval between two attempts to find the same object if first attempt is failed (g_objectLookupAttemptInterval)"), PropertyScriptable("g_objectLookupAttemptInterval")]
		public uint ObjectLookupAttemptInterval
		{
			get
			{
				return objectLookupAttemptInterval;
			}
			set
			{
				objectLookupAttemptInterval = value;
				IsModified = true;
			}
		}


		bool beautifySavedObjects = true;
		[Category("Recording"), Description("Pretty-print saved_script_objects after recording  (g_beautifySavedObjects)"), PropertyScriptable("g_beautifySavedObjects")]
		public bool BeautifySavedObjects
		{
			get
			{
				return beautifySavedObjects;
			}
			set
			{
				beautifySavedObjects = value;
				IsModified = true;
			}
		}

		private string commandLine = "";
		[Category("Advanced"), Description("Additional command-line options to pass to Recorder and Player")]
		public string CommandLine
		{
			get
			{
				return commandLine;
			}
			set
			{
				commandLine = value;
				IsModified = true;
			}
		}

		#endregion

		private TestGroup mainGroup;
		[Category("Contents"), Description("Available files"), Browsable(false)]
		public TestGroup TestFiles
		{
			get
			{
				return mainGroup;
			}
			// The setter links the group back to this test. GetDefault assigns the field directly,
			// so it sets the back link itself.
			set
			{
				mainGroup = value;
				if(mainGroup != null)
				{
					mainGroup.Test = this;
				}
			}
		}


		NameValueList customStrings = new NameValueList();
		[Category("Settings"), Description("Custom String Settings.\n May be used for integration with other tools.")]
		public NameValueList CustomStrings
		{
			get
			{
				return customStrings;
			}
			set
			{
				customStrings = value;
				IsModified = false;
			}
		}
		
		public int GetCustomStringsCount()
		{
			return customStrings.Count;
		}

		public string GetCustomStringNameAt(int i)
		{
			// An index out of range gives null instead of throwing.
			if(i >= 0 && i < customStrings.Count)
			{
				return (customStrings[i]).Name;
			}
			return null;
		}

		public string GetCustomStringValueAt(int i)
		{
			if(i >= 0 && i < customStrings.Count)
			{
				return (customStrings[i]).Value;
			}
			return null;
		}


		public string GetCustomString(string name)
		{

			foreach (NameValue it in customStrings)
			{
				if(it.Name == name)
				{
					return it.Value;
				}
			}
			return null;
		}




		private TestParamList testParams = new TestParamList();
		[Category("Advanced"), Description("Test Parameters.\n May be used for integration with other tools."), TypeConverter(typeof(TestParamListPropertyGridAdapterConverter))]
		public TestParamList TestParams
		{
			get
			{
				return testParams;
			}
			set
			{
				testParams = value;
				IsModified = false;
			}
		}

		public int GetTestParamsCount()
		{
			return testParams.Count;
		}

		public string GetTestParamNameAt(int i)
		{
			if(i >= 0 && i < TestParams.Count)
			{
				return (testParams[i]).Name;
			}
			return null;
		}

		/// <summary>
		/// Returns the default value of the first parameter with that name, or null if there is
		/// none.
		/// </summary>
		public string GetTestParamDefaultValue(string name)
		{
			foreach (TestParam param in TestParams)
			{
				if(param.Name == name)
				{
					return param.DefaultValue;
				}
			}
			return null;
		}
		/// <summary>
		/// A missing name gives false, the same as a parameter that is not an output.
		/// </summary>
		public bool GetTestParamIsOutput(string name)
		{
			foreach (TestParam param in testParams)
			{
				if(param.Name == name)
				{
					return param.IsOutput;
				}
			}
			return false;
		}


		/// <summary>
		/// Private backing event. The public accessors let outside code subscribe or unsubscribe,
		/// while only ActivateWarningView can raise it.
		/// </summary>
		static event ActivateWarningViewEvent activateWarningViewHandlers;

		/// <summary>
		/// Register to be notified when the warning view should be activated.
		/// Just for the sake of avoiding modal windows
		/// </summary>
		public static event ActivateWarningViewEvent OnActivateWarningView
		{
			add
			{
				activateWarningViewHandlers += value;
			}
			remove
			{
				activateWarningViewHandlers -= value;
			}
		}

		public static void ActivateWarningView()
		{
			if(activateWarningViewHandlers != null)
			{
				activateWarningViewHandlers();
			}
		}


		static event WarningEvent warningHandlers;

		/// <summary>
		/// Register to be notified when some warning line is logged.
		/// Just for the sake of avoiding modal windows
		/// </summary>
		public static event WarningEvent OnWarning
		{
			add
			{
				warningHandlers += value;
			}
			remove
			{
				warningHandlers -= value;
			}
		}

		public static void ReportWarning(string line)
		{
			if(warningHandlers != null)
			{
				warningHandlers(line);
			}
		}

		#region Constructors

		public Test()
		{
			log.Debug("Creating new test");
		}

		/// <summary>
		/// Creates a test file with all the default properties
		/// </summary>
		/// <returns></returns>
		public static Test GetDefault()
		{
			return GetDefault(EngineSettings.DefaultMethodology);
		}

		/// <summary>
		/// Creates a test file with all the default properties for given methodology
		/// </summary>
		/// <returns></returns>
		public static Test GetDefault(string methodologyId)
		{
			// The flag stays set for the whole setup, including the Save below, so none of the
			// modified changes notify DocumentManager.
			TestIsLoading = true;
			Methodology usedMeth = GarneLin.Test.Methodology.GetById(methodologyId);
			//First, get the meta-keywords so we have access to backbone data

			string enginePath = Path.GetFullPath(Util.GetSingleton().EnginePath) + @"\Engine.sstest";
			JavaScriptWrapper.CodeBrowser.PruneData();
			// The engine test is loaded first and the returned Test is discarded.
			LoadImpl(enginePath, true);

			Test test = new Test();
			test.Methodology = methodologyId;

			// Builds the tree "Test" > "Scripts" > "script.js", the only file.
			TestGroupList subgroups = new TestGroupList();
			TestFileList rootFiles = new TestFileList();
			rootFiles.Add(new TestFile(DEFAULT_SCRIPT_PATH));
			subgroups.Add(new TestGroup("Scripts", new TestGroupList(), rootFiles));

			test.mainGroup = new TestGroup("Test", subgroups, new TestFileList());
			test.mainGroup.Test = test;

			string rootPath = Util.Settings.GetDefaultFolderAbsolute();
			int i = 1;
			// Tries the default folder first, then "MyTest 1", "MyTest 2" and so on inside it,
			// until a name does not exist.
			while (Directory.Exists(rootPath))
			{
				// try multiple names until you get a folder that does not exist
				// this will be the default path for new test
				rootPath = Path.Combine(Util.Settings.GetDefaultFolderAbsolute(), "MyTest " + (i++));
			};

			// rootPath has no .sstest extension, so Save creates the folder, for example "MyTest
			// 1\MyTest 1.sstest". Because the test is new, Save also renames "script.js" in the
			// tree to "MyTest 1.js" and sets the report to "MyTest 1.trp".
			test.Save(rootPath);
			// Save cleared IsNew. It is set back so later ScriptPath changes still derive the
			// sibling paths.
			test.IsNew = true;
			usedMeth.OnNewTestCreating(test);
			TestIsLoading = false;
			return test;
		}

		
		#endregion

		
        public static Test Load(string path)
        {
			// The code-browser data for the engine test is pruned first. The engine test is then
			// loaded before the requested one, unless the path string equals the engine path
			// exactly.
			string enginePath = Path.GetFullPath(Util.GetSingleton().EnginePath) + @"\Engine.sstest";
			JavaScriptWrapper.CodeBrowser.PruneLocalData(enginePath);
            if(!enginePath.Equals(path))
            {
                LoadImpl(enginePath, true);
            }
            Test newtest = LoadImpl(path, true);
            
            if(OnTestLoaded != null)
            {
                OnTestLoaded(newtest);
            }
			return newtest;
        }

        /// <summary>
        /// Returns a separately loaded Test and leaves this instance unchanged.
        /// </summary>
        public Test LoadFromFile(string path)
        {
            return LoadImpl(path, false);
        }

		private static Test LoadImpl(string path, bool refreshCodeCompleteData)
		{
			TestIsLoading = true;
			Test toReturn = null;
			// A folder path is resolved to the file named after the folder, for example "X\MyTest"
			// to "X\MyTest\MyTest.sstest". This matches the layout Save creates.
			if(!File.Exists(path) && Directory.Exists(path))
			{
				//try to load as dir ( test with the same name )
				string completePath = Path.Combine(path, Path.GetFileName(path) + ".sstest");
				path = completePath;
			}
			
			if(File.Exists(path))
			{
				Stream myFileStream;
				XmlSerializer mySerializer;
				
				try
				{
					myFileStream = File.Open(path, FileMode.Open, FileAccess.Read, FileShare.Read);
					mySerializer=new XmlSerializer(typeof(Test));
					toReturn = (Test)mySerializer.Deserialize(myFileStream);
				
					myFileStream.Close();
				}
				catch (Exception e)
				{
					log.Debug("Error opening project file", e);
					MessageBox.Show("Error opening .sstest: " + e.Message + "\n" + e.StackTrace);

					for(Exception inner = e.InnerException; inner != null; inner = inner.InnerException)
					{
						MessageBox.Show(inner.Message.ToString());
					}
				}

				// Both a failed deserialization and a file without a file tree end here. The
				// loading flag is reset before the early return.
				if(toReturn == null || toReturn.TestFiles == null) 			// the callstack would have happened later if TestsFiles was null
				{
					MessageBox.Show(path + " is in old format and cannot be loaded.");
					TestIsLoading = false;
					return null;
				}
				
				// TestPath has no setter, so the XML does not hold it. It is set from where the
				// file was actually found.
				toReturn.testPath = Path.GetFullPath(path);
				toReturn.IsNew = false;

				// Per-user settings live in the file path plus ".user". When that load returns
				// null, the defaults are kept.
				UserSettings userSettings = UserSettings.LoadSettings(path + ".user");
				if (userSettings != null)
				{
					toReturn.UserSettings = userSettings;
				}
				// The loading flag is still set, so DocumentManager is not notified. Setting false
				// never raises OnTestModified.
				toReturn.IsModified = false;
					
			}
			else
			{
				MessageBox.Show("The test could not be loaded. File not found:" + path);
			}

			TestIsLoading = false;
			return toReturn;
		}


		public List<SeSMetadataObjectInfo> LoadTestMetadata()
		{	
			// Same file as MetadataPath. A missing file or a null parse result gives an empty
			// list, never null.
			string metaPath = Path.ChangeExtension(GetObjectsPath(), ".metadata");
			List<SeSMetadataObjectInfo> objects = new List<SeSMetadataObjectInfo>();
			
			if(File.Exists(metaPath))
			{
				NetServ.Net.Json.JsonObject jsonArray = JsonUtil.ParseJS(metaPath);						
				if(jsonArray != null)
				{					
					objects = SeSMetadata.ReadObjectInfo(jsonArray);
				}

				
			}
			
			return objects;
		}


		public void RefreshCodeCompleteData()
		{
			RefreshCodeCompleteData(TestFiles, new Hashtable());
		}

		public void RefreshCodeCompleteData(Hashtable refreshed)
		{
			RefreshCodeCompleteData(TestFiles, refreshed);
		}

		private void RefreshCodeCompleteData(TestGroup group, Hashtable refreshed)
		{
			if(group == null) 
			{
				return;
			}
			// Only this group's direct files are handled here; subgroups are handled by the
			// recursion at the end. The extension comparison is case-sensitive.
			foreach (TestFile file in group.TestFiles)
			{
				if(file.GetExtension().Equals(".js"))
				{
					string testpath = file.GetAbsolutePath();
					// The shared table keys files by absolute path, so a .js file reached through
					// several groups or sub-tests is parsed once per refresh.
					if(!refreshed.Contains(testpath))
					{
						JavaScriptWrapper.ParseFromFile(testpath, TestFolder, true);
						refreshed[testpath] = true;
					}
					else
					{
						log.Debug("Already refreshed: " + testpath);
					}
				}
				else if(file.GetExtension().Equals(".sstest"))
				{
					// A nested .sstest file is only handled if its Tag already holds a loaded
					// Test. It is refreshed through its own public overload with the same table.
					Test test = file.Tag as Test;
					if(test != null)
					{
						String testpath = test.TestPath;
						if(!refreshed.Contains(testpath))
						{
							test.RefreshCodeCompleteData(refreshed);
							refreshed[testpath] = true;
						}
						else
						{
							log.Debug("Already refreshed: " + testpath);
						}			
					}
				}
			}
			foreach (TestGroup gr in group.Groups)
			{
				RefreshCodeCompleteData(gr, refreshed);
			}
		}

		public bool SaveUserSettings()
		{
			// Any existing .user file is deleted first, then rewritten next to the current
			// TestPath.
			string userPath = TestPath + ".user";
			if(File.Exists(userPath))
			{
				File.Delete(userPath);
			}
			return userSettings.SaveSettings(userPath);
		}

		public bool Save(string path)
		{
			try
			{
				path = Path.GetFullPath(path);

				// If you save to new folder, file becomes readonly;
				bool shouldSaveFiles = IsNew;

				// A path without the .sstest extension is treated as a folder. It is created if
				// needed and the file is named after it, for example "D\New" to
				// "D\New\New.sstest".
				if(!Path.GetExtension(path).Equals(".sstest"))
				{
					//save with the to same name
					String fname = Path.GetFileName(path);

					if(!Directory.Exists(path))
					{
						Directory.CreateDirectory(path);
					}
	
					path = Path.Combine(path, fname + ".sstest");
				}
				string oldPath = testPath;

				bool copiedTest = false;
				// Saving to a different location (compared without case) copies the group's files
				// there. If the test is also new, the old location is removed after the write.
				if(testPath != null && "" != testPath && testPath.ToUpper() != path.ToUpper()) //if modifying the existing test, place a copy of testfiles in new location (if it is new)
				{
					shouldSaveFiles = true;
					
					mainGroup.CopyToNewTestPath(path);
					if(IsNew)
					{
						copiedTest = true;
					}
				}

				// The new file prefix is the name of the folder that will hold the .sstest file.
				string newOutestName = new DirectoryInfo(Path.GetDirectoryName(path)).Name;

				string newFolder = Path.GetDirectoryName(path);
				
				testPath = path;
				if(shouldSaveFiles)
				{
					// "script" is used for a test that was never saved, matching the default
					// "script.js".
					string oldOutestName = "script";
					if((oldPath+"").Length > 0)
					{
						oldOutestName = new DirectoryInfo(Path.GetDirectoryName(oldPath)).Name;
					}

					
					//move all files with prefix oldOutestName to path newOutestName
					List<TestFile> toMove = new List<TestFile>();
					TestFiles.FindFiles(oldOutestName + ".*", toMove);
					foreach (TestFile file in toMove)
					{
						// Keeps everything after the old prefix. With old prefix "Old" and new
						// "New", "Old.objects.js" becomes "New.objects.js".
						string newName = newOutestName + file.Name.Substring(oldOutestName.Length);
						// Files that exist are copied under the new name, and any setting that
						// named the old file is updated. Files not on disk are only renamed in the
						// tree.
						if(File.Exists(file.GetAbsolutePath()))
						{
							TryAdjustSpecialPaths(file.Name, newName);
							file.CopyTo(Path.Combine(newFolder, newName), true);
						}
						else
						{
							file.Path = NormalizePath(newName);
						}
					}
					// Whenever files are saved, the report path is reset to the folder name plus
					// ".trp".
					ReportPath = newOutestName + ".trp";




				}
				IsNew = false;
				IsModified = false;

				// The document is written to a temporary file first, and the old file is deleted
				// and replaced only once the new one is complete.
				string tmpPath = path + ".tmp";
				Stream WriteFileStream = File.Create(tmpPath);
				XmlSerializer mySerializer=new XmlSerializer(typeof(Test));
				mySerializer.Serialize(WriteFileStream, this);
				WriteFileStream.Close();

				if(File.Exists(path))
				{
					File.Delete(path);
				}
				File.Move(tmpPath, path);

				SaveUserSettings();

				// The old .sstest and its whole folder are deleted recursively. Failures are only
				// logged.
				if(copiedTest)
				{
					try
					{
						File.Delete(oldPath);
						Directory.Delete(Path.GetDirectoryName(oldPath), true);
					}
					catch (Exception e)
					{
						log.Debug("Error removing old file during move", e);
					}
				}

				return true;
			}
			catch (Exception e)
			{
				log.Error("Error saving file:", e);
				MessageBox.Show(e.Message);
				return false;
			}


		}

		[Category("Methodology"), Description("Methodology used in this Test"), ReadOnly(true), 
		TypeConverter(typeof(MethodologiesTypeConverter))]
		public string Methodology
		{
			get
			{
				return methodology;
			}
			set
			{
				// The methodology can adjust this test's options before the id is stored. An
				// unknown id is still stored. Writing the field isModified directly skips the
				// notifications.
				Methodology nm = GarneLin.Test.Methodology.GetById(value);
				if(nm != null)
				{
					nm.UpdateOptions(this);
				}
				methodology = value;
				isModified = true;
			}
		}

		private string methodology = "Basic";

		public Methodology GetUsedMethodology()
		{
			return GarneLin.Test.Methodology.GetById(methodology);
		}

		private ParamList methodologyOptions;			

		[Category("Methodology"), DisplayName("Options"), 
		Description("Methodology options"), XmlIgnore]
		public DictionaryPropertyGridAdapter OptionsAdapter
		{
			get
			{
				// A new adapter is made on each read. It is null while there are no options.
				if(MethodologyOptions != null)
					return new DictionaryPropertyGridAdapter(MethodologyOptions);
				return null;
			}
		}


		[Browsable(false)]
		public ParamList MethodologyOptions
		{
			get{return methodologyOptions;}
			set{methodologyOptions = value;}
		}



		public Repository ReloadRepository()
		{
			log.Info("ReloadRepository");
			// Forces a fresh read even if metadata was cached, then rebuilds the repository from
			// this test.
			metadata = LoadTestMetadata();

			log.Info("Metadata loaded");
			repository.LoadFromTest(this);
			log.Info("Loaded from test");

			return repository;
		}




		/// <summary>
		/// Produces a list of the files belonging to this test.
		/// </summary>
		/// <returns></returns>
		public List<String> GetFilesList(bool includeSubtests)
		{
			return TestFiles.GetFilesList(includeSubtests);
		}

		/// <summary>
		/// Normalize command line params 
		/// 
		/// </summary>
		/// <param name="res"></param>
		/// <returns></returns>
		public String NormalizeCommandLineParams(List<String> res) 
		{
			
			string commandLine = "";
			string separator = "";
			// Each item is wrapped in double quotes unless it already starts with one, and items
			// are joined by single spaces. ["-eval:a=1", "\"x y\""] gives "\"-eval:a=1\" \"x y\"".
			// An empty list gives "".
			for (int i = 0; i < res.Count; i++) 
			{
				if(!res[i].StartsWith("\""))
				{
					commandLine += separator + "\"" + res[i] + "\"";                  
				}
				else
				{
					commandLine += separator + res[i];
				}
				separator = " ";
			}
			
			
			return commandLine;
		}

		/// <summary>
		/// Produces a list of all executable specific command-line parameters.
		/// </summary>
		/// <returns></returns>
		public string GetCommonCommandLineParams()
		{
			List<string> vec = new List<string>();
			return NormalizeCommandLineParams(GetCommonCommandLineParams(vec));
		}

		/// <summary>
		/// Adds the scriptable settings, test parameters and extra options to the given list.
		/// </summary>
		/// <returns></returns>
		public List<String> GetCommonCommandLineParams(List<String> allParams)
		{
			// Each PropertyScriptable attribute on a public property adds "-eval:name=value". For
			// example, CommandInterval 100 gives "-eval:g_commandInterval=100". Reflection does
			// not guarantee the order of properties.
			foreach (System.Reflection.PropertyInfo prop in this.GetType().GetProperties())
			{
				foreach (PropertyScriptableAttribute attr in prop.GetCustomAttributes(typeof(PropertyScriptableAttribute), true))
				{
					object val = prop.GetValue(this, null);
					string param = "" + val;

					if(val is string)
					{
						// Strings are single-quoted, with backslashes and single quotes escaped.
						// "a\b" becomes 'a\\b'.
						param = "'" + param.Replace(@"\", @"\\").Replace("'", @"\'")+ "'";
					}
					else if( val is bool)
					{
						if((bool)val)
						{
							param = "true";
						}
						else
						{
							param = "false";
						}
					}
	
					allParams.Add("-eval:" + attr.scriptVariableName + "=" + param);
				}
			}

			// add global params
			foreach (TestParam par in TestParams)
			{
				// Only input parameters are passed. Their default values are quoted the same way
				// as string settings.
				if(!par.IsOutput)
				{
					string param = par.DefaultValue;

					param = "'" + param.Replace(@"\", @"\\").Replace("'", @"\'")+ "'";
					
					allParams.Add("-eval:" + par.Variable + "=" + param);
				}
			}

			if(CommandLine != null && CommandLine.Length > 0)
			{
				// The extra options are added as one item, so NormalizeCommandLineParams quotes
				// them as a whole unless they start with a quote.
				allParams.Add(CommandLine);
			}

			// The methodology adds its own arguments last, after the settings and parameters.
			GetUsedMethodology().GetCommonCommandLineParams(this, allParams);
			return allParams;
		}

		public override string ToString()
		{
			// Empty for a test that was never loaded or saved.
			return TestPath;
		}

	}










}
