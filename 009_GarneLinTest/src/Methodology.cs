/*
 * Holds the pluggable test methodology that drives how the IDE reacts to recording, playback and
 * test creation. It also holds the XML-backed list of methodology extensions and the object
 * repository built from a test's saved objects file. InitMethodologies reads the extension list,
 * loads each assembly, instantiates its type and makes the one matching the default current. Every
 * constructed Methodology also adds itself to the static methodologies list that GetById searches.
 * Recording and playback hooks save or close editors, run queued IDE tasks read from a JSON file,
 * and reopen scripts and archived reports. Repository loads a JSON tree of saved objects, groups
 * them into windows, fills each object with code snippets built from metadata actions and
 * properties, and raises static events when the tree changes.
 */
using System;
using log4net;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Collections;
using System.Reflection;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Design;

using Infragistics.Win;

using AltaTra;

using NetServ.Net.Json;

using GarneLin.Test.JSON;

namespace GarneLin.Test
{
   /// <summary>
   /// Serialized as the element _Methodology; the base class itself is the "Basic" fallback used
   /// when no extension can be loaded, and subclasses override the virtual hooks.
   /// </summary>
   [XmlRoot("_Methodology")]
   public class Methodology
   {
      private        bool            initialized     = false;
      /// <summary>
      /// Shared by the whole process; read through CurrentMethodology, which loads the extension
      /// list on first access.
      /// </summary>
      private static Methodology     currentMethodology;

      private string methodologyId          = "Basic";
      private string methodologyDescription = "Manual Scripting Mode";

      public delegate void OnCurrentTestChangedEvent();

      /// <summary>
      /// Every instance, including throwaway ones, is appended to the static methodologies list, so
      /// constructing one changes what GetById finds and what InitMethodologies' count check sees.
      /// </summary>
      public Methodology()
      {
         methodologies.Add(this);
      }

      public virtual string GetMethodologyVersionInfo()
      {
         // The version reported comes from the assembly holding AltaTra.Util, not from the
         // instance's own assembly, so a subclass in another DLL still shows that version.
         string ver = Assembly.GetAssembly(typeof(AltaTra.Util)).GetName().Version.ToString();
         return MethodologyId + ": " + MethodologyDescription + " Version: " + ver;
      }

      [DisplayName("ID")]
      public virtual string MethodologyId
      {
         get { return methodologyId; }
         set { methodologyId = value; }
      }

      [DisplayName("Description")]
      public string MethodologyDescription
      {
         get { return methodologyDescription; }
         set { methodologyDescription = value; }
      }

      [Browsable(false)]
      public bool Initialized
      {
         get { return initialized; }
         set { initialized = value; }
      }

      public override string ToString()
      {
         return methodologyId + ": " + methodologyDescription;
      }

      public static Methodology CurrentMethodology
      {
         get {
            // InitMethodologies sets the backing field for an extension matching the default
            // without calling Initialize; only assignments through this setter run Initialize.
            if (currentMethodology == null) {
               InitMethodologies();
            }
            return currentMethodology;
         }
         set {
            currentMethodology = value;
            if (currentMethodology != null) {
               currentMethodology.Initialize();
            }
         }
      }

      /// <summary>
      /// Ensures a test always has an options list; an existing list is left untouched, so
      /// overrides can add entries after calling the base.
      /// </summary>
      public virtual void UpdateOptions(Test test)
      {
         if (test.MethodologyOptions == null) {
            test.MethodologyOptions = new ParamList("GridOptions");
         }
      }

      public virtual void Initialize()
      {
         // Guards RegisterTemplates so repeated Initialize calls, such as each reassignment
         // through the CurrentMethodology setter, register templates only once.
         if (!Initialized) {
            RegisterTemplates();
            Initialized = true;
         }
      }

      public virtual void RegisterTemplates()
      {
      }

      public virtual void CloseDocumentsByExt(string ext)
      {
         // Copied to an array first because Close may change ActiveDocuments while the loop runs.
         DocumentEditor[] openedDocs = DocumentManager.ActiveDocuments.ToArray();
         foreach (DocumentEditor docEditor in openedDocs)
         {
            // Exact, case-sensitive match against the extension including its dot, such as ".trp".
            if (ext == docEditor.TestFile.GetExtension())
            {
               docEditor.Close();
            }
         }
      }

      public virtual void CloseReports()
      {
         CloseDocumentsByExt(".trp");
      }

      public virtual void OnBeforeRecordingStarted()
      {
         // All open documents are saved first so no edits are lost when the current test's script
         // editor is then closed.
         DocumentManager.SaveAllDocuments();
         DocumentEditor curr = DocumentManager.FindOpenDocument(CurrentTest.GetScriptFile());
         if (curr != null) {
            curr.Close();
         }
      }

      public virtual void OnBeforePlayStarted()
      {
         DocumentManager.SaveAllDocuments();
      }

      /// <summary>
      /// Runs one queued IDE task; every parameter arrives as a string, and a missing key reads as
      /// an empty string because null concatenated with "" gives "". Unknown task ids are ignored.
      /// </summary>
      public virtual void ProcessIDETask(Test currTest, string taskId, Hashtable taskParams)
      {
         switch (taskId)
         {
         case "opendocument": {
            string fullPath = "" + taskParams["path"];
            DocumentManager.OpenFileInEditor(fullPath, currTest);
            } break;

         case "addfile": {
            string folder   = "" + taskParams["folder"];
            string path     = "" + taskParams["path"];
            TestGroup tg    = currTest.TestFiles.FindOrCreateGroup(folder);
            // Double quotes are stripped so a quoted path is stored bare.
            path = path.Replace("\"", "");
            tg.AddFile(path);
            currTest.IsModified = true;
            } break;

         case "addgroup": {
            string name      = "" + taskParams["name"];
            TestGroup tgroup = currTest.TestFiles.FindOrCreateGroup(name);
            // Only the exact lowercase string "true" turns the group into a filter group;
            // otherwise only the group lookup or creation happens.
            if (taskParams.ContainsKey("filter") && ("" + taskParams["filter"]) == "true") {
               string wildcard  = "" + taskParams["wildcard"];
               string filterpath  = "" + taskParams["path"];
               tgroup.IsFilterGroup = true;
               tgroup.FilterWildcard = wildcard;
               tgroup.FilterPath = filterpath;
            }
                     } break;
         case "assignInt": {
            string name  = "" + taskParams["name"];
            string val   = "" + taskParams["value"];
            try {
               // A conversion failure, such as "abc" or a value beyond Int32, lands in the outer
               // catch and is only logged.
               int x = Convert.ToInt32(val);
               PropertyInfo pi = currTest.GetType().GetProperty(name);
               try {
                  // If setting the value as int fails, for example because the property is
                  // declared uint, it is retried cast to uint; an unknown property name leaves pi
                  // null, so both attempts fail and the outer catch logs it.
                  pi.SetValue(currTest, x, null);
               } catch (Exception ) {
                  pi.SetValue(currTest, (uint)x, null);
               }
               currTest.IsModified = true;
            } catch (Exception e) {
               log.Debug("Error in assignInt:", e);
            }
            } break;
         case "assignString": {
            string name  = "" + taskParams["name"];
            string val   = "" + taskParams["value"];
            try {
               PropertyInfo pi = currTest.GetType().GetProperty(name);
               pi.SetValue(currTest, val, null);
               currTest.IsModified = true;
            } catch (Exception e) {
               log.Debug("Error in assignString:", e);
            }
            } break;
         case "addParameter": {
            string name        = "" + taskParams["name"];
            string variable    = "" + taskParams["variable"];
            string description = "" + taskParams["description"];
            string value       = "" + taskParams["value"];
            string output      = "" + taskParams["output"];
            string options     = "" + taskParams["options"];
            string ask         = "" + taskParams["ask"];
            try {
               // An existing parameter with the same name leaves the test unchanged and the method
               // returns at once.
               TestParam tp = currTest.TestParams.GetParamByName(name);
               if (tp != null) {
                  return;
               }
               tp = new TestParam();
               tp.Name      = name;
               tp.Variable  = variable;
               // StartsWith is case-sensitive, so only values beginning with a lowercase t, such
               // as "true", set the flag; an empty or missing value gives false.
               tp.IsOutput  = output.StartsWith("t"); // true or True
               tp.DefaultValue = value;
               tp.Description  = description;
               tp.Ask          = ask.StartsWith("t"); // true or True
               if (options.Length > 0) {
                  // Options are separated by ";;" with empty pieces dropped, so "a;;b;;" yields
                  // "a" and "b".
                  string[] vals = options.Split(new string[]{";;"}, StringSplitOptions.RemoveEmptyEntries);
                  tp.PossibleValues.AddRange(vals);
               }

               currTest.TestParams.Add(tp);
               currTest.IsModified = true;
            } catch (Exception e) {
               log.Debug("Error in assignString:", e);
            }
            } break;
         }
      }


      /// <summary>
      /// Reads a JSON array of objects from the configured task file, each with a taskId and an
      /// optional taskParams object, flattens the parameters to strings and dispatches them through
      /// ProcessIDETask in file order; a missing file means no tasks.
      /// </summary>
      public virtual void ProcessIDETasks(Test currTest)
      {
         string path = Util.ExpandEnvironmentStrings(Util.Settings.IdeTasksPath);
         if (!File.Exists(path))
         {
            return;
         }
         try {
            string json = File.ReadAllText(path);
            JsonParser parser = new JsonParser(new System.IO.StringReader(json), false);
            parser.MaximumDepth = 10;
            JsonArray p = parser.ParseArray();
            // Any exception, including an element or taskParams value that is not an object, stops
            // the remaining tasks and is only logged.
            foreach (JsonObject jo in p)
            {
               // Entries without taskId are skipped silently.
               if (jo.ContainsKey("taskId"))
               {
                  string taskId = "" + jo["taskId"];
                  Hashtable ht = new Hashtable();
                  if (jo.ContainsKey("taskParams")) {
                     JsonObject taskParams = jo["taskParams"] as JsonObject;
                     foreach (string taskParam in taskParams.Keys) {
                        ht[taskParam] = "" + taskParams[taskParam];
                     }
                  }
                  ProcessIDETask(currTest, taskId, ht);
               }
            }
         } catch (Exception e) {
            log.Debug("Error processing IDE tasks:", e);
         }
      }

      public virtual void OnRecordingFinished(Test currTest)
      {
         // Goes through CurrentMethodology rather than this instance, so the current methodology's
         // task handling applies.
         CurrentMethodology.ProcessIDETasks(currTest);
         DocumentManager.OpenFileInEditor(currTest.GetScriptFile());
      }

      public virtual void OnPlayFinished(Test currTest)
      {
         DocumentManager.OpenFileInEditor(currTest.GetScriptFile());

         // The report is archived only if the run produced one; otherwise only the script is
         // reopened.
         string path = currTest.GetReportPath();
         if (File.Exists(path))
         {
            string backupFileSuffix = DateTime.Now.ToString("_yyyy-MM-dd_HH-mm");
            string reportArchiveFolder = Path.Combine(Path.GetDirectoryName(currTest.TestPath), "Reports");
            // GetFileNameWithoutExtension is applied twice to drop two extensions: a report named
            // a.b.trp becomes a, plus the "_yyyy-MM-dd_HH-mm" suffix, plus .trp. Two runs within
            // the same minute map to the same name, and Copy with overwrite true replaces the
            // earlier archive.
            string destFileName = Path.Combine(reportArchiveFolder, Path.GetFileNameWithoutExtension(Path.GetFileNameWithoutExtension(path)) + backupFileSuffix + ".trp");
            Directory.CreateDirectory(reportArchiveFolder);
            File.Copy(path, destFileName, true);

            // Registers a Reports filter group showing *.trp files from the Reports folder, using
            // the same parameters an IDE task file would pass to addgroup.
            Hashtable ht = new Hashtable();
            ht.Add("name", "Reports");
            ht.Add("path", "Reports");
            ht.Add("filter", "true");
            ht.Add("wildcard", "*.trp");
            CurrentMethodology.ProcessIDETask(currTest, "addgroup", ht);
            CurrentMethodology.ProcessIDETasks(currTest);
            // Closes all open report editors before opening the archived copy, so only the newest
            // report stays open.
            CloseReports();
            DocumentManager.OpenFileInEditor(destFileName, currTest);
         }
      }

      public virtual void CreateSupplementaryFiles(Test res)
      {
         string pth = res.GetScriptPath();
         StreamWriter sw;
         // Starts with a detached group; if the test has no script file, the extra files are added
         // to this group and not to any group of the test.
         TestGroup tgroup = new TestGroup();
         TestFile tf = res.GetScriptFile();
         if (tf != null) {
            tgroup = tf.parent;
         }
         
         string userFuncsPath = res.GetUserFunctionsPath();
         // Skipped when the path coincides with the script path, so the script is never
         // overwritten or added twice; an existing file is kept but is still added to the group.
         if (userFuncsPath != pth)
         {
            if (!File.Exists(userFuncsPath))
            {
               sw = File.CreateText(userFuncsPath);
               sw.WriteLine("//Put your custom functions and variables in this file\n");
               sw.Close();
            }
            tgroup.AddFile(userFuncsPath);
         }

         string objectsPath = res.GetObjectsPath();
         if (objectsPath != pth)
         {
            if (!File.Exists(objectsPath))
            {
               sw = File.CreateText(objectsPath);
               // Seeds an empty saved_script_objects object; Repository.LoadFromTest later reads
               // this file as a JSON tree.
               sw.WriteLine("//Recorded objects" + 
                  "\n//This file is auto-generated" + 
                  "\n\nsaved_script_objects={};");
               sw.Close();
            }
            tgroup.AddFile(objectsPath);
         }
      }

      public virtual void OnNewTestCreating(Test res)
      {
         string pth = res.GetScriptPath();
         // An existing script is kept as is; only a new one receives the empty Test function
         // skeleton.
         if (!File.Exists(pth))
         {
            StreamWriter sw = File.CreateText(pth);
            sw.WriteLine("//Use 'Record/Learn' button to begin test recording\n");
            sw.WriteLine("function Test()\n{\n\n}\n");
            sw.Close();
         }
         CreateSupplementaryFiles(res);
      }

      public virtual void OnNewTestCreated(Test currTest)
      {
         DocumentManager.OpenFileInEditor(currTest.GetScriptFile());
      }

      public virtual void OnTestOpened(Test currTest)
      {
      }

      public virtual void GetJsonTokens(Test test, Dictionary<string, string> mdtokens)
      {
         // Dictionary.Add throws if "metadata" is already present, so overrides must not add that
         // key before calling the base. Repository.LoadFromTest attaches every token to the loaded
         // objects tree.
         mdtokens.Add("metadata", test.MetadataPath);
      }

      /// <summary>
      /// The base returns the list it was given, unchanged.
      /// </summary>
      public virtual List<string> GetCommonCommandLineParams(Test test, List<string> allParams)
      {
         return allParams;
      }

      static public event OnCurrentTestChangedEvent OnCurrentTestChanged;

      private static Test currentTest;
      static public Test CurrentTest {
         get { 
            return currentTest; 
         }
         // The event fires on every assignment, including null and the same test again.
         set { 
            currentTest = value;
            if (OnCurrentTestChanged != null) {
               OnCurrentTestChanged();
            }
         }
      }

      /// <summary>
      /// Converts an absolute path into one relative to the executing assembly's folder. Only a
      /// result beginning with ".\" is accepted, with that prefix removed; paths needing ".." or
      /// failing conversion come back unchanged.
      /// </summary>
      static private string NormalizePath(string filePath)
      {
         // Initialize the output buffer.
         System.Text.StringBuilder pszPath = new System.Text.StringBuilder(1024);

         string fullPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

         // Call the API.
         if (UnManagedMethods.PathRelativePathTo(pszPath, 
            fullPath, FileAttributes.Normal, filePath, FileAttributes.Normal)) 
         { 
            string path = pszPath.ToString();
            if (path.StartsWith(".\\")) {
               filePath = path.Substring(2);
            }
         }

         return filePath;
      }

      /// <summary>
      /// Rooted paths pass through unchanged; relative ones resolve against the Bin folder beside
      /// EnginePath, so "Ext.dll" becomes EnginePath\..\Bin\Ext.dll.
      /// </summary>
      private static string MakeAbsolutePath(string filePath)
      {
         if (Path.IsPathRooted(filePath)) {
            return filePath;
         }
         string engFolder = Path.Combine(AltaTra.Util.GetSingleton().EnginePath, @"..\Bin");
         return Path.Combine(engFolder, filePath);
      }

      /// <summary>
      /// Filled by the Methodology constructor, not by InitMethodologies directly.
      /// </summary>
      public static List<Methodology> methodologies = new List<Methodology>();

      public static Methodology GetById(string id)
      {
         // An empty list triggers loading the extensions first; the search returns the first
         // instance whose id matches, or null when none does.
         if (methodologies == null || methodologies.Count == 0) {
            InitMethodologies();
         }

         foreach (Methodology m in methodologies) {
            if (m.MethodologyId == id) {
               return m;
            }
         }
         return null;
      }

      /// <summary>
      /// Each loaded type's id and description are copied back into its MethodologyInfo, and its
      /// name is added to the known methodologies.
      /// </summary>
      public static void InitMethodologies()
      {
         MethodologyInfoList MethodologiesList = MethodologyInfoList.Load();
         if (MethodologiesList != null)
         {
            foreach (MethodologyInfo mi in MethodologiesList.Methodologies)
            {
               Assembly a = null;
               try {
                  // A load failure is logged here and then reported to the user by the "DLL not
                  // found" message below.
                  a = Assembly.LoadFrom(MakeAbsolutePath(mi.MethodologyTypeAssembly));
               } catch (Exception e) {
                  log.Debug("Error loading extension assembly:", e);
               }
               if (a != null) {
                  Type type = a.GetType(mi.MethodologyTypeName);
                  if (type != null) {
                     // Invokes the parameterless constructor, which also adds the new instance to
                     // methodologies.
                     Methodology m = type.GetConstructor(new Type[0]).Invoke(new object[0]) as Methodology;
                     mi.Name        = m.MethodologyId;
                     mi.Description = m.MethodologyDescription;
                     EngineSettings.knownMethodologies.Add(mi.Name);
                     // Each loaded methodology whose id equals the default replaces the current
                     // one, so if several match, the last one wins.
                     if (mi.Name == EngineSettings.DefaultMethodology) {
                        currentMethodology = m;
                     }
                  } else {
                     MessageBox.Show("Extension Type not found: " + mi.MethodologyTypeAssembly + " :: " + mi.MethodologyTypeName);
                  }
               } else {
                  MessageBox.Show("Extension DLL not found: " + mi.MethodologyTypeAssembly);
               }
            }
            // With an empty config, a single entry describing the base class is built in memory,
            // its assembly path made relative by NormalizePath; Save is not called here.
            if (MethodologiesList.Methodologies.Length == 0) {
               MethodologiesList.Methodologies = new MethodologyInfo[1];
               currentMethodology = new Methodology();
               MethodologyInfo mi = new MethodologyInfo();
               mi.Name        = currentMethodology.MethodologyId;
               mi.Description = currentMethodology.MethodologyDescription;
               mi.MethodologyTypeAssembly = NormalizePath(currentMethodology.GetType().Assembly.CodeBase);
               mi.MethodologyTypeName     = currentMethodology.GetType().FullName;
               MethodologiesList.Methodologies[0] = mi;
               EngineSettings.knownMethodologies.Add(mi.Name);
            }
         }

         // Final fallback: if no instance exists or none matched the default, a base Methodology
         // is assigned through the setter, which runs Initialize, and becomes the default.
         if (methodologies.Count == 0 || currentMethodology == null) {
            CurrentMethodology = new Methodology();
            EngineSettings.knownMethodologies.Add(CurrentMethodology.MethodologyId);
            EngineSettings.DefaultMethodology = CurrentMethodology.MethodologyId;
         }
      }

      /// <summary>
      /// Returns the script statement that references tf from a script in into's test, or null if
      /// either is null or anything throws.
      /// </summary>
      virtual public object MakeInsertion(TestFile tf, TestFile into)
      {
         if (tf != null && into != null)
         {
            try {
               string containerPath = into.GetTest().TestFolder;
               // Get the test relative path
               string absPath = tf.GetAbsolutePath();
               string relPath = Util.GetSingleton().MakeRelativePath(containerPath, absPath);
               // Backslashes become forward slashes and single quotes are escaped for the
               // single-quoted script literal. A path with an inner space is also wrapped in
               // double quotes, so data\my file.csv becomes "data/my file.csv" inside the single
               // quotes.
               relPath = relPath.Replace('\\', '/').Replace("'", @"\'");
               if (relPath.Trim().IndexOf(' ') > 0) {
                  relPath = "\"" + relPath.Trim() + "\"";
               }

               // Matching is case-insensitive: .js files are included, spreadsheets attached,
               // .sstest tests invoked, and anything else launched.
               switch (tf.GetExtension().ToLower())
               {
               case ".js":
                  return "eval(g_helper.Include('" + relPath + "'))";
               case ".xls":
               case ".xlsx":
               case ".csv":
                  return "Spreadsheet.DoAttach('" + relPath + "');";
               case ".sstest":
                  return "Global.DoInvokeTest('" + relPath + "');";
               default:
                  return "Global.DoLaunch('" + relPath + "');";
               }
            } catch (Exception e) {
               log.Debug("Error making insertion:", e);
            }
         }
         return null;
      }
   

      #region Log4Net
      private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
      #endregion
   }


   #region Extensions

   [XmlRoot("Methodology")]
   public class MethodologyInfo
   {
      /// <summary>
      /// May be relative; Methodology.MakeAbsolutePath resolves it against the engine's Bin folder.
      /// </summary>
      [XmlAttribute("Assembly")] public string MethodologyTypeAssembly; 
      [XmlAttribute("Type")]     public string MethodologyTypeName;
      [XmlAttribute("Name")]     public string Name;
      /// <summary>
      /// The description is the element's text content rather than an attribute.
      /// </summary>
      [XmlText]                  public string Description;
   }

   [XmlRoot("Extensions")]
   public class MethodologyInfoList
   {
      /// <summary>
      /// Starts empty rather than null so a fresh or failed load can still be iterated.
      /// </summary>
      public MethodologyInfo[] Methodologies = new MethodologyInfo[0];

      #region Log4Net
      private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
      #endregion

      public void Save()
      {
         try {
            XmlSerializer xmlSerializer = new XmlSerializer(GetType());
            // Overwrites the config file chosen by the current default methodology; errors are
            // logged and shown in a message box.
            using (StreamWriter sw = new StreamWriter(GetSettingsFilePath(), false)) { 
               xmlSerializer.Serialize(sw, this);
            }
         } catch (Exception e) {
            log.Debug("Error saving MethodologyInfoList", e);
            MessageBox.Show(e.Message);
         }
      }

      private static string GetSettingsFilePath()
      {
         // The file name follows EngineSettings.DefaultMethodology; a default of Basic gives
         // EnginePath\..\Bin\Config\Basic.config, so changing the default changes which list Load
         // and Save use.
         return Path.Combine(Util.GetSingleton().EnginePath, @"..\Bin\Config\" + EngineSettings.DefaultMethodology + ".config");
      }

      public static MethodologyInfoList Load()
      {
         try 
         {
            XmlSerializer deserializer = new XmlSerializer(typeof(MethodologyInfoList));
            FileInfo fiToolSettings = new FileInfo(GetSettingsFilePath());
            if (fiToolSettings.Exists)
            {
   
            MethodologyInfoList th;
               // FileShare.ReadWrite lets the read succeed while another process keeps the file
               // open for writing.
               using (FileStream fileStream = new FileStream(fiToolSettings.FullName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
               {
                  th = deserializer.Deserialize(fileStream) as MethodologyInfoList;
               }
               return th;
            }
         } catch (Exception) {}
         return new MethodologyInfoList();
      }
   }
public class RepWindowList : List<RepWindow>
{
}
   #endregion

   public delegate void RepositoryModified(Repository rep);
   public delegate void RepositoryAction(Repository rep, string actionId, string itemId, string objectId, string newId, string path);

   public class Repository
	{
        #region Log4Net
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        #endregion

		/// <summary>
		/// Static events: subscribers hear about every Repository instance, identified by the rep
		/// argument.
		/// </summary>
		static public event RepositoryModified  OnRepositoryModified;
		static public event RepositoryAction    OnRepositoryAction;

		static public void FireRepositoryModified(Repository rep)
		{
			// The modified flag is cleared before subscribers run, so they see the repository as
			// unmodified.
			rep.IsModified = false;
			if (OnRepositoryModified != null)
			{
				OnRepositoryModified(rep);
			}
		}

        private Test _test;
        public Test Test {
            get { return _test; }
            set { _test = value; }
        }

		static public void FireRepositoryAction(Repository rep, string actionId, string itemId, string objectId, string newId, string path)
		{
			if (OnRepositoryAction != null)
			{
				OnRepositoryAction(rep, actionId, itemId, objectId, newId, path);
			}
		}

		private RepWindowList windows = new RepWindowList();
      public RepWindowList Windows { 
         get { return windows; }
         set { windows = value; }
      }

      /// <summary>
      /// Searches windows in insertion order and returns the first match.
      /// </summary>
      public RepObject FindObject(string objId)
      {
         foreach (RepWindow w in Windows) {
            RepObject foundObj = w.FindObject(objId);
            if (foundObj != null) {
               return foundObj;
            }
         }
         return null;
      }

      public void AddWindow(RepWindow wnd)
      {
         // Sets the back-link before adding; no name check happens here, unlike AddWindow(string).
         wnd.parent = this;
         windows.Add(wnd);
      }

      private bool isModified = false;
      public bool IsModified
      {
         set { isModified = value; }
         get { return isModified; }
      }

      public RepWindow AddWindow(string name)
      {
         // An existing window with the same name is reused and the modified flag is left as it
         // was.
         foreach (RepWindow w in windows) {
            if (w.Name == name) {
               return w;
            }
         }
         isModified = true;
         RepWindow wnd = new RepWindow(name);
         AddWindow(wnd);
         return wnd;
      }

      public void LoadGlobalObjects()
      {
         // Global objects go into the "Global" window with flavor "GlobalColumn" plus the id, and
         // their source code is the bare id.
         List<GarneLin.Test.Metadata.SeSMetadataObjectInfo> globalObjects = GarneLin.Test.Metadata.SeSMetadata.GetGlobalMetadata();
         foreach (GarneLin.Test.Metadata.SeSMetadataObjectInfo metaObj in globalObjects) {
            RepObject obj = RegisterObject(metaObj.Id, metaObj.Id, "Global", "GlobalColumn" + metaObj.Id, metaObj);
            obj.SourceCode = metaObj.Id;
            GarneLin.Test.Metadata.SeSMetadataObjectInfo smoi = GarneLin.Test.Metadata.SeSMetadata.GetObjectInfoById(metaObj.Id);
            if (smoi != null) {
               FillObjectItem(obj, smoi);
            }
         }
      }

      private SeSJsonTreeItem root;

      public void LoadFromTest(Test test) 
      {
         _test = test;
         // Every load starts from an empty window list; global objects are added even when the
         // test has no objects file.
         windows.Clear();
         if (File.Exists(test.GetObjectsPath())) {

            try {
               SeSJsonEditorModel sjem = new SeSJsonEditorModel();
               string schemaPath = Path.Combine(Util.GetSingleton().EnginePath, "SeSJsonEditorSchema.js");
               sjem.Load(schemaPath);

               // Unsubscribing from the previous tree keeps actions from a stale root from
               // reaching this repository.
               if (root != null) {
                  root.OnAction -= new JsonTreeActionHandler(JsonObject_OnAction);
                  root = null;
               }

               root = SeSJsonTreeItem.LoadTree(test.GetObjectsPath(), sjem.AllTypes["SavedScriptObjects"], "Root");
               Dictionary<string, string> mdTokens = new Dictionary<string, string>();
               Methodology.GetById(test.Methodology).GetJsonTokens(test, mdTokens);
               foreach (string key in mdTokens.Keys) {
                  // Methodology tokens are attached before ConvertFrom reads field values.
                  root.Attach(key, mdTokens[key]);
               }
               ConvertFrom(root, test);
               root.OnAction += new JsonTreeActionHandler(JsonObject_OnAction);
            } catch (Exception e) {
               log.Debug("Exception:", e);
            }
         }
         LoadGlobalObjects();
      }

      void JsonObject_OnAction(SeSJsonActionInfo ai, SeSJsonTreeItem item, string newId)
      {
         string objectName = "";
         // The object name comes from the item's parameter container and stays empty when there is
         // none.
         SeSJsonTreeItem objectItem = item.GetParamContainer();
         if (objectItem != null)
         {
            objectName = objectItem.IdName;
         }
         FireRepositoryAction(this, ai.id, item.IdName, objectName, newId, item.GetItemPath());
      }

      public void ConvertFrom(SeSJsonTreeItem itemsRoot, Test test) 
      {
         foreach (SeSJsonTreeItem item in itemsRoot.Children) {
            string object_name = item.GetResolvedFieldValue("object_name", "");
            string name = "" + object_name;
            // A blank object_name falls back to the item id; a missing window_name falls back to
            // window_text, then "?", so every object lands in some window.
            if (name.Trim().Length == 0) {
               name = item.IdName;
            }
            string flavor = item.GetResolvedFieldValue("object_flavor", "Generic");
            string window = item.GetResolvedFieldValue("window_name", "");
            if (window.Length == 0) {
               window = item.GetResolvedFieldValue("window_text", "?");
            }

            RepObject obj = RegisterObject(item.IdName, name, window, flavor, item);
            // SourceCode must be set before FillObjectItem, which prefixes every generated item
            // with it.
            obj.SourceCode = "SeS('" + item.IdName + "')";
            GarneLin.Test.Metadata.SeSMetadataObjectInfo smoi = test.GetObjectInfoById(item.IdName);
            if (smoi != null) {
               FillObjectItem(obj, smoi);
            }
         }
         // Removing before adding keeps exactly one handler when ConvertFrom runs again on the
         // same tree.
         itemsRoot.OnSetValue -= new JsonTreeSetValueHandler(itemsRoot_OnSetValue);
         itemsRoot.OnSetValue += new JsonTreeSetValueHandler(itemsRoot_OnSetValue);
      }

      private void itemsRoot_OnSetValue(SeSJsonTreeItem item, string oldValue, string newValue, JsonActionResult ar)
      {
         // Only results that request a full reload rebuild the test's repository; the event is
         // raised for whatever Test.Repository holds after the reload.
         if (ar != null && ar.IsReloadAll()) {
            _test.ReloadRepository();
            Repository.FireRepositoryModified(Test.Repository);
         }
      }

      private void FillObjectItem(RepObject obj, GarneLin.Test.Metadata.SeSMetadataObjectInfo smoi)
      {
         RepObjectItem obi;
         foreach (GarneLin.Test.Metadata.SeSMetadataObjectActionInfo mai in smoi.Actions) {
            // Each action becomes an item whose code is the object's code, a dot, the action call
            // text and a semicolon.
            obi = new RepObjectItem(mai.Name, mai.Name, "CodeAction");
            obj.Items.Add(obi);
            obi.SourceCode = obj.SourceCode + "." + mai.ToString(true) + ";";
         }

         foreach (GarneLin.Test.Metadata.SeSMetadataObjectPropertyInfo mai in smoi.Properties) {
            obi = new RepObjectItem("Get" + mai.Name, "Get" + mai.Name, "CodeGetProperty");
            obj.Items.Add(obi);
            obi.SourceCode = obj.SourceCode + "." + mai.ToStringGetter();
            // Read-only properties get only a Get item; writable ones also get a Set item.
            if (!mai.ReadOnly) {
               obi = new RepObjectItem("Set" + mai.Name, "Set" + mai.Name, "CodeSetProperty");
               obj.Items.Add(obi);
               obi.SourceCode = obj.SourceCode + "." + mai.ToStringSetter() + ";";
            }
         }
      }

      /// <summary>
      /// No duplicate check on objId, so registering the same id twice keeps both objects; the
      /// window is found or created by name and the repository is marked modified.
      /// </summary>
      public RepObject RegisterObject(string objId, string objName, string window, string flavor, object entity)
      {
         RepObject newObj = new RepObject(objId, objName);
         newObj.Entity = entity;
         newObj.Flavor = flavor;
         RepWindow wnd = AddWindow(window);
         wnd.AddObject(newObj);
         isModified = true;
         return newObj;
      }

      public RepWindow[] ToArray() 
      {
         return windows.ToArray();
      }
	}
}
