/*
 * Main application window. Its constructor clears the working folder, registers document templates
 * that map file extensions to editor types, restores the dock layout, wires the debugger and the
 * global command and repository events, and finally registers COM components. Toolbar and document
 * actions arrive through DocumentManager's global command event and are dispatched by tool key in
 * InvokeGlobalCommand, with keys that start with "Debug." handed to the debugger. Assigning
 * CurrentTest loads watches, open documents, repository data and the object tree for that test.
 * Registry and directory probes decide whether COM registration runs and report missing rights,
 * while the dock layout and the recent-tests list persist to per-methodology files in user data
 * folders.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinStatusBar;
using System.Runtime.InteropServices;
using GarneLin.Test;
using GarneLin.Editor;
using ICSharpCode.TextEditor.Document;
using GarneLin.Debugger;
using GarneLin.Debugger.Views;
using AltaTra;
using System.Diagnostics;
using System.IO;
using System.Collections.Generic;
using GarneLin.DNA.Frontend;
using log4net;
using LogData;
using System.Runtime;
using SplashScreen;
using Microsoft.Win32;

namespace GarneLin
{
	public partial class MainForm : System.Windows.Forms.Form, TooltipResolver
	{
		/// <summary>
		/// Restores and saves the window size and location; the constructor sets its Parent to this
		/// form before InitializeComponent runs.
		/// </summary>
		private PersistWindowState m_windowState = new PersistWindowState();


		private int searchOccurences = 0;


		public string ForceLoadTest
		{
			get
			{
				return forceLoadTest;
			}
			set
			{
				forceLoadTest = value;
			}
		}

		public bool AutoCreateTest
		{
			get
			{
				return autoCreateTest;
			}
			set
			{
				autoCreateTest = value;
			}
		}
		
		private DockableWindow dockableWindowFindInFiles;
		private GarneLin.Debugger.Debugger debugger;
		private string forceLoadTest = null;
		private bool autoCreateTest = false;
		private HtmlView startPage;
		private bool scriptRecording = false;
		private bool scriptPlaying = false;
		private GarneLin.Test.Test debugTest = null;
		#region Private variables (Rearrange in x_MainForm.Designer.cs file)
		private System.ComponentModel.IContainer components;
		#endregion

		#region Constructors and Inits
		public static string GetAppVersion()
		{
            // The registry "Version" value is read with the executing assembly's version passed as
            // the second argument, and the result is prefixed with "Version: ".
            return "Version: " + RegistryAccess.GetLMStringRegistryValue("Version", System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
		}

		// Clean up working files
        private void CleanTempFolder()
        {
            // Deletes the working folder recursively and recreates it empty; any exception from
            // either call is only logged, so startup continues.
            try
            {
                log.Debug("Cleaning temp folder...");
                Directory.Delete(Util.Settings.GetDefaultFolderAbsolute(), true);
                Directory.CreateDirectory(Util.Settings.GetDefaultFolderAbsolute());
            }
            catch (Exception ex)
            {
                log.Error("Problem cleaning temp folder: ", ex);
            }
        }
		/// <summary>
		/// Minimized works as a marker meaning "no state saved yet": the Spy command records the
		/// real window state only while this still holds Minimized, so repeated Spy clicks keep the
		/// first saved state.
		/// </summary>
		private FormWindowState preSpyState = FormWindowState.Minimized;

		/// <summary>
		/// Startup order matters: the working folder is cleared before any editor exists, templates
		/// are registered before the layout is restored, and the debugger is created only after the
		/// splash screen closes. Any exception is logged and thrown again, so the form is never
		/// half-built.
		/// </summary>
		public MainForm()
		{
			try
			{
				log.Info("Application starting");

				SetUIMode("");

				//persist and restore window size and location
				m_windowState.Parent = this;

				CleanTempFolder();

				InitializeComponent();				

				// The icon is cleared here and the branded icon is assigned near the end of the
				// constructor.
				Icon = null;
				
				helpProvider.HelpNamespace = Path.Combine(Util.Settings.StudioHelpPath, Branding.Brand.S("PathToHelpChm"));
				DocumentManager.HelpProvider = helpProvider;

				// Syntax definitions come from a Bin\Syntax folder beside the engine folder, since
				// EnginePath itself already ends in "..\Engine".
				HighlightingManager.Manager.AddSyntaxModeFileProvider(new FileSyntaxModeProvider(Path.Combine(EnginePath, @"..\Bin\Syntax")));

				//
				//Templates
				//				
				ImageList imgList = new ResourceContainerForm().imageListFileTypes;		

				GarneLin.Test.Methodology.CurrentMethodology.Initialize();

				DocumentTemplate template;
				// Each template maps semicolon-separated extensions to an editor type and an icon
				// from the shared image list; ".js" and ".jslib" are separate templates under the
				// same "JavaScript" name.
				template = new DocumentTemplate("JavaScript", "Executable script in JavaScript format", ".js;.wsc", typeof(SourceEditor), imgList.Images["JavaScript.ico"]);
				DocumentManager.RegisterTemplate(template);
				template = new DocumentTemplate("JavaScript", "GarneLin Extension Library in JavaScript format", ".jslib", typeof(SourceEditor), imgList.Images["Jslib.ico"]);
				DocumentManager.RegisterTemplate(template);
				template = new DocumentTemplate("TXT", "Plain text document", ".txt;.log;.out", typeof(SourceEditor), imgList.Images["Text.ico"]);
				DocumentManager.RegisterTemplate(template);
				template = new DocumentTemplate("Xml", "File in xml format", ".xml", typeof(SourceEditor), imgList.Images["Programming.png"]);
				DocumentManager.RegisterTemplate(template);
				template = new DocumentTemplate("HTML", "HTML format file", ".htm;.html", typeof(SourceEditor), imgList.Images["HTML.ico"]);
				DocumentManager.RegisterTemplate(template);
                template = new DocumentTemplate("BAT", "Executable script in BAT and CMD format", ".bat;.cmd", typeof(SourceEditor), imgList.Images["Programming.png"]);
                DocumentManager.RegisterTemplate(template);
                template = new DocumentTemplate("Data File", "Data Sheet in Excel format", ".xls;.xlsx", typeof(SpreadSheetEditor), imgList.Images["Excel.ico"]);
                DocumentManager.RegisterTemplate(template);
                template = new DocumentTemplate("CSV File", "Data Sheet in CSV format", ".csv", typeof(SpreadSheetEditor), imgList.Images["Excel.ico"]);
                DocumentManager.RegisterTemplate(template);
                template = new DocumentTemplate("Test Report", "XML file with all test results", ".trp", typeof(ReportViewer), imgList.Images["Report.ico"]);
                DocumentManager.RegisterTemplate(template);
                template = new DocumentTemplate("Analog Recording", "Analog Recording", ".arf", typeof(AnalogEditor), imgList.Images["Analog.ico"]);
				DocumentManager.RegisterTemplate(template);
                template = new DocumentTemplate("Image", "Image", ".png;.bmp;.jpg;.jpeg;.tiff", typeof(ImageEditor), imgList.Images["Image.ico"]);
				DocumentManager.RegisterTemplate(template);            

				// Registered last with ".*" and made DefaultTemplate, so files whose extension
				// matches no other template open in SourceEditor.
				template = new DocumentTemplate("Other Files", "Files not matching any other file type", ".*", typeof(SourceEditor), imgList.Images["Unknown.ico"]);
				DocumentManager.DefaultTemplate = DocumentManager.RegisterTemplate(template);

				//
				//Layout
				//
				if ((Form.ModifierKeys & Keys.Shift) != Keys.Shift)
				{
					// Holding Shift during startup skips this call, so the designer's default
					// layout is used for this session.
					LoadLayout();
				}

				SplashScreen.SplashScreen.CloseForm();

				// The debugger receives the watch, locals and output views it fills;
				// OnDebugFinished reports back to this form.
				debugger = new GarneLin.Debugger.Debugger(this, watchView, localsView, outputLogView);
				debugger.OnDebugFinished += new GarneLin.Debugger.Debugger.DebugFinishedEvent(Debugger_OnDebugFinished);

				log.Info("MainForm constructor done");

				// Static hook: every SourceEditor asks this form for tooltips through the
				// TooltipResolver interface it implements.
				GarneLin.Editor.SourceEditor.TooltipResolver = this;
				DocumentManager.OnGlobalCommand += new GlobalCommandHandler(InvokeGlobalCommand);
				Repository.OnRepositoryAction += new RepositoryAction(Repository_OnRepositoryAction);
                // Hidden from the ribbon; the "EngineSSTEST" command in InvokeGlobalCommand still
                // opens the engine test.
                ultraToolbarsManager.Tools["EngineSSTEST"].SharedProps.Visible = false;
				ultraToolbarsManager.Ribbon.ApplicationMenuButtonImage = Branding.Brand.I("Main40.png");			
				this.Icon = Branding.Brand.GetIcon("App.ico");

                ultraToolbarsManager.Tools["Play"].SharedProps.AppearancesLarge.Appearance.Image = Branding.Brand.I("Play32.png");
                ultraToolbarsManager.Tools["Play"].SharedProps.AppearancesSmall.Appearance.Image = Branding.Brand.I("Play16.png");
				LoadBrandedImages();
				ApplyAppSettings();
                this.SetStatus("  " + GarneLin.DNA.Frontend.LicenseManager.GetInstance().GetLicenseDescription());

				// Runs after the UI is built, because it can show message boxes for a missing
				// cscript.exe or missing access rights.
				RegisterCOM();

				log.Info("Application started");
			}
			catch (Exception ex)
			{
                log.Error("Error on start", ex);
				throw ex;
			}
		}

		/// <summary>
		/// Registers the interop objects that are embedded in the .NET DLL but needs to be registered for Inter
		/// Process Comminication (IPC)
		/// </summary>
		private void RegisterCOM()
		{
            // Make sure csript.exe is registered
            CheckCsript();

            // CheckRegistryAccess returns an empty string only when every listed key can be opened
            // for reading.
            bool accessOk = String.IsNullOrEmpty(CheckRegistryAccess(false));

            // If any listed key is unreadable, both registrations and the later access-rights
            // dialog are skipped.
            if (!accessOk)
            {
                // Dont do the registration.
                return;
            }

            bool registrationFailed = false;

            // First register the unmanaged COM objects
            try
            {
                // Each component goes through "regsvr32 /s" (silent). Process.Start returns
                // without waiting, so only a failure to launch regsvr32 sets registrationFailed;
                // its exit codes are never read.
                string unmanagedCOM = Path.Combine(Util.GetSingleton().EnginePath, "SeSHelper.wsc");
                Process unmanagedCOMProc = new Process();
                unmanagedCOMProc.StartInfo.FileName = "regsvr32.exe";
                unmanagedCOMProc.StartInfo.Arguments = " /s \"" + unmanagedCOM + "\" ";
                unmanagedCOMProc.StartInfo.UseShellExecute = false;
                unmanagedCOMProc.Start();

                string componentPath = Path.Combine(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath), "ConnectionPointWrapper.dll");
                Process compProc = new Process();
                compProc.StartInfo.FileName = "regsvr32.exe";
                compProc.StartInfo.Arguments = " /s \"" + componentPath + "\" ";
                compProc.StartInfo.UseShellExecute = false;
                compProc.Start();

                string dynaCallCom = Path.Combine(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath), "DYNACALL.dll");
                Process dynaCallCompProc = new Process();
                dynaCallCompProc.StartInfo.FileName = "regsvr32.exe";
                dynaCallCompProc.StartInfo.Arguments = " /s \"" + dynaCallCom + "\" ";
                dynaCallCompProc.StartInfo.UseShellExecute = false;
                dynaCallCompProc.Start();
            }
            catch (Exception ex)
            {
                log.Debug("Error registering COM objects", ex);
                registrationFailed = true;
            }

            // Then the managed COM objects
            try
            {
                // Registers the assemblies holding Util and Test for COM, with SetCodeBase writing
                // each assembly's file location into the registration.
                RegistrationServices registrationServices = new RegistrationServices();
                registrationServices.RegisterAssembly(typeof(Util).Assembly, AssemblyRegistrationFlags.SetCodeBase);
                registrationServices.RegisterAssembly(typeof(GarneLin.Test.Test).Assembly, AssemblyRegistrationFlags.SetCodeBase);
            }
            catch (Exception ex)
            {
                log.Debug("Error registering Managed COM objects", ex);
                registrationFailed = true;
            }

            // A failure in either block runs the full rights check, which reports every missing
            // right in one message box.
            if (registrationFailed)
            {
                CheckAccessRights();
            }
		}

		#endregion

		/// <summary>
		/// Probes write access by creating and deleting a fixed-name file in the folder; any
		/// exception, including one from the delete, gives false.
		/// </summary>
		private bool DirectoryHasWriteAccess(string directoryPath)
		{
			try 
			{
				System.IO.FileStream fs = System.IO.File.Create(directoryPath + @"\studiotest.sestest");
				fs.Close();
				System.IO.File.Delete(directoryPath + @"\studiotest.sestest");
				return true;
			}
			catch (System.Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// Only HKEY_LOCAL_MACHINE and HKEY_CLASSES_ROOT paths are understood; any other root, or a
		/// path with no backslash, gives false.
		/// </summary>
		public bool RegKeyHasAccess(string regKey, bool writeable)
		{			
			string subKey = regKey;

			// Example: "HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Internet Explorer" splits into
			// mainKey "HKEY_LOCAL_MACHINE" and subKey "SOFTWARE\Microsoft\Internet Explorer".
			int bsIndex = subKey.IndexOf('\\');

			if (bsIndex == -1)
			{
				return false;
			}

			RegistryKey key = null;
			
			string mainKey = subKey.Substring(0,bsIndex);
			subKey = subKey.Substring(bsIndex+1);

			switch (mainKey.ToUpper()) 
			{ 
				case "HKEY_LOCAL_MACHINE":
					key = Registry.LocalMachine;
					break;
				case "HKEY_CLASSES_ROOT":
					key = Registry.ClassesRoot;
					break;
				default:				
					return false;
			}
			
			try 
			{
				// OpenSubKey returns null for a missing key, so the Close call then throws and
				// lands in the catch; a missing key counts the same as a denied one.
				RegistryKey openedKey = key.OpenSubKey(subKey, writeable);
				openedKey.Close();
				return true;
			}
			catch(System.Exception)
			{	
				// Retries SOFTWARE keys under the 32-bit view, e.g.
				// "SOFTWARE\Wow6432Node\Microsoft\Internet Explorer".
				if (mainKey.ToUpper() == @"HKEY_LOCAL_MACHINE" && subKey.StartsWith(@"SOFTWARE\", StringComparison.OrdinalIgnoreCase))
				{						
					try 
					{
						subKey = subKey.Replace(@"SOFTWARE\", @"SOFTWARE\Wow6432Node\");
						RegistryKey openedKey = key.OpenSubKey(subKey, writeable);
						openedKey.Close();
						return true;
					}
					catch (System.Exception)
					{						
					}
				}
				return false;
			}				
		}

		/// <summary>
		/// Collects one line per key that fails RegKeyHasAccess, worded for read or full access
		/// according to write; an empty result means no problems.
		/// </summary>
		private string CheckRegistryAccess(bool write)
		{
			string lackOfAccess = "";

			System.Collections.ArrayList regKeys = new System.Collections.ArrayList();

			regKeys.Add(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion");
			// The product's own key is built from the branded Vendor and ApplicationKey strings,
			// the same parts GetAppDataPath uses.
			regKeys.Add(@"HKEY_LOCAL_MACHINE\SOFTWARE\" + Branding.Brand.S("Vendor") + @"\" + Branding.Brand.S("ApplicationKey"));

			// COM components registry settings
			regKeys.Add(@"HKEY_CLASSES_ROOT\AltaTra.Utils.ImageWrapper");
			regKeys.Add(@"HKEY_CLASSES_ROOT\CLSID");
			regKeys.Add(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Internet Explorer");
			regKeys.Add(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Internet Settings");
			regKeys.Add(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\DirectDraw\MostRecentApplication");
			regKeys.Add(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Explorer\Shell Folders");
			regKeys.Add(@"HKEY_CLASSES_ROOT\.key");	
			regKeys.Add(@"HKEY_CLASSES_ROOT\Component Categories");
			regKeys.Add(@"HKEY_CLASSES_ROOT\Record");
			regKeys.Add(@"HKEY_CLASSES_ROOT\AltaTra.AacSpyNodeInfo");

			foreach (string regKey in regKeys)
			{
				if (!RegKeyHasAccess(regKey, write))
				{					
					if (write)
						lackOfAccess += "Can't get full access to registry key: " + regKey + "\r\n";
					else
						lackOfAccess += "Can't get read access to registry key: " + regKey + "\r\n";
				}
			}
			return lackOfAccess;
		}

		/// <summary>
		/// Combines the folder write probes with the registry read probes and shows all problems
		/// together; returns true only when nothing was found.
		/// </summary>
		public bool CheckAccessRights()
		{
			System.Collections.ArrayList directoriesToCheck = new System.Collections.ArrayList();	

			directoriesToCheck.Add(@"%SystemRoot%\system32\config"); // To be able to pickup new COM objects

			string lackOfAccess = "";

			foreach (string directory in directoriesToCheck)
			{
				// The probe uses the expanded path, while the message shows the %SystemRoot% form
				// from the list.
				if (!DirectoryHasWriteAccess(Environment.ExpandEnvironmentVariables(directory)))
				{					
					lackOfAccess += "Can't write into: " + directory + "\r\n";
				}
			}

			lackOfAccess += CheckRegistryAccess(false);

			if (lackOfAccess != "")
			{
				System.Windows.Forms.MessageBox.Show(lackOfAccess);
				return false;
			}
			return true;
		}

		public void ReleaseData()
		{
            debugger.ReleaseDebugger();
		}

		#region Methods
			
		/// <summary>
		/// The per-user data folder is created on first use, so callers such as GetMruPath can
		/// write into it at once.
		/// </summary>
		public static string GetAppDataPath()
		{
            var path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Branding.Brand.S("Vendor") + @"\" + Branding.Brand.S("ApplicationKey"));
			if (!Directory.Exists(path))
			{
				Directory.CreateDirectory(path);
			}
			return path;
		}
		
		/// <summary>
		/// Fills the test's repository from the test before refreshing its code-completion data;
		/// the CurrentTest setter calls this before building the object tree.
		/// </summary>
		void OnTestLoaded(GarneLin.Test.Test nTest)
		{
			nTest.Repository.LoadFromTest(nTest);
			nTest.RefreshCodeCompleteData();
		}

		/// <summary>
		/// The getter reads testSettings.Test, not Methodology.CurrentTest, which the setter
		/// writes.
		/// </summary>
		public GarneLin.Test.Test CurrentTest
		{
			get 
			{
				return testSettings.Test;
			}
			set 
			{
				// Null is ignored, so the current test can't be cleared through this property.
				if (value != null) 
				{
					lock(this)
					{ 
						// After this assignment the setter reads the test back through
						// CurrentTest, which must by then return the new value; only the title and
						// OnTestOpened use value directly.
						Methodology.CurrentTest = value;
							
						this.CurrentTest.OnTestModified += new TestModifiedEvent(OnTestModified);
						this.Text = Branding.Brand.S("ProductShort") + " " + RegistryAccess.GetLMStringRegistryValue("Version", "(Dev)") + " [" + value.TestPath + "]";

						watchView.LoadWatches();

						RestoreOpenDocuments();

						CurrentTest.GetUsedMethodology().OnTestOpened(value);

						// Make sure data is availaible
						OnTestLoaded(CurrentTest);

						try 
						{
							// A failure while building the object tree is only logged, so the test
							// stays open without it.
							objectTree.LoadFrom(testSettings.Test.Repository);
						}
						catch (Exception ex)
						{
                            log.Error("Error loading object tree:", ex);
						}
					}
				}
			}
		}

		public ObjectTree ObjectTree
		{
			get
			{
				return objectTree;
			}
		}


		/// <summary>
		/// Returns null when no test is open or the file doesn't exist; otherwise DocumentManager
		/// opens it in the editor chosen by the registered templates.
		/// </summary>
		private GarneLin.Test.DocumentEditor OpenFileInEditor(string path)
		{
			if (CurrentTest != null && File.Exists(path))
			{
	
                Cursor.Current = Cursors.WaitCursor;
				
                GarneLin.Test.DocumentEditor editor = DocumentManager.OpenFileInEditor(path, CurrentTest);
				return editor;
			}
			return null;
		}

	
		private string EnginePath
		{
			get
			{
				string fullpath = typeof(MainForm).Assembly.Location;
				// The relative "..\Engine" is not normalized here; callers needing a clean path
				// pass the result through FileInfo.FullName.
				return Path.Combine(Path.GetDirectoryName(fullpath), @"..\Engine");
			}
		}

		private void ApplyAppSettings()
		{
			Util.Settings.ApplyStyle();
			// Only a start page that already exists is restyled and refreshed; this never creates
			// one.
			if (startPage != null)
			{
				GetStartPage().ApplyStyle();
				GetStartPage().RefreshPage();
			}
			ResetDebugSettings();
		}

		/// <summary>
		/// Puts the debug mode and verbosity combo boxes back to "NoDebugger" and "1" whenever the
		/// settings are applied.
		/// </summary>
		private void ResetDebugSettings()
		{
			((ComboBoxTool)ultraToolbarsManager.Tools["DebugMode"]).Value = "NoDebugger";
			((ComboBoxTool)ultraToolbarsManager.Tools["Verbose"]).Value = "1";
		}

		#endregion Methods


		#region Layout

		string LayoutPath
		{
			get
			{
				// One layout file per default methodology, so switching methodology keeps separate
				// dock layouts.
				return Application.LocalUserAppDataPath + @"\" + EngineSettings.DefaultMethodology + ".layout";
			}
		}

		private void SaveLayout()
		{
			string mLayoutPath = LayoutPath;
			// With forceResetLayout set, the saved file is deleted instead of written, so the next
			// start uses the default layout.
			if (forceResetLayout)
			{
				if (File.Exists(mLayoutPath))
				{
					File.Delete(mLayoutPath);
				}
			}
			else
			{
				ultraDockManager.SaveAsXML(mLayoutPath);
			}
		}

		private void LoadLayout()
		{
            // A missing file leaves the designer layout; a corrupt one is logged and ignored.
            try
            {
                string mLayoutPath = LayoutPath;
                if (File.Exists(mLayoutPath))
                {
                    ultraDockManager.LoadFromXML(mLayoutPath);
                }
            }
            catch (Exception ex)
            {
                log.Debug("Error loading layout", ex);
            }
		}

		#endregion Layout

		#region MRU List
	
		private string GetMruPath()
		{
			return Path.Combine(GetAppDataPath(), EngineSettings.DefaultMethodology + ".mru.txt");
		}

		/// <summary>
		/// Rewrites the recent-tests file with nText first and the existing list entries after it,
		/// skipping any entry equal to nText so it moves to the front without repeating. With
		/// removed true, nText is left out instead, which drops it from the list.
		/// </summary>
		private void SaveMRU(string nText, bool removed = false)
		{
			ApplicationMenu appMenu = ultraToolbarsManager.Ribbon.ApplicationMenu;

			ListTool mruList = (ListTool)appMenu.ToolAreaRight.Tools["MRU"];

			string mruPath = GetMruPath();

			using (var of = new StreamWriter(mruPath,false))
			{
				if (!removed)
				{
					of.Write(nText);
				}

				// i counts list positions, starting at 2 because nText takes position 1. With
				// RecentTests = 5, four older entries follow nText, giving five in all; with
				// removed, at most four are kept.
				int i = 2;

				int maxRecent = Util.Settings.RecentTests;
				foreach (ListToolItem listItem in mruList.ListToolItems)
				{
					if (listItem.Text != nText)
					{
						// Entries are separated by ";". When removed is true, nothing precedes the
						// first kept entry, so it is written without a leading separator.
						of.Write((removed && i == 2 ? "" : ";") + listItem.Text);
						i++;

						if (i > maxRecent)
							break;
					}
				}
		
			}

			// Reloads the file to rebuild the ribbon list, so the file stays the only source of
			// the list.
			LoadMRU();		
		}
		#endregion

		/// <summary>
		/// The short overloads pass a null TestFile and an empty path; commands that use tf or path
		/// need the longer overloads.
		/// </summary>
		private void InvokeGlobalCommand(string toolKey, GarneLin.Test.Test test)
		{
			InvokeGlobalCommand(toolKey, test, null);
		}

		private void InvokeGlobalCommand(string toolKey, GarneLin.Test.Test test, GarneLin.Test.TestFile tf)
		{
			InvokeGlobalCommand(toolKey, test, tf, String.Empty);
		}

        private void InvokeGlobalCommand(string toolKey, GarneLin.Test.Test test, GarneLin.Test.TestFile tf, string path)
		{
			// Any key with the "Debug." prefix goes straight to the debugger and never reaches the
			// switch.
			if (toolKey.StartsWith("Debug.")) 
			{
				debugger.ProcessAction(toolKey);
			}
			else
			{
				switch (toolKey)
				{
					case "About":
						{
							AboutDialog dialog = new AboutDialog();
							dialog.ShowDialog(this);						
							break;
						}
					case "StartPage":
						ShowStartPage();
						break;
					case "Record":
						{
							this.DoRecord(test);							
							break;	
						}
					case "Play":
						{
							if (CheckScriptFile(test))
							{					
								this.DoPlay(test);
							}
                            break;
						}
					// These keys have a space, not the "Debug." prefix, so they reach the switch
					// and only continue a session that has already started.
					case "Debug Recording":
					case "Debug Play":
						{
							if (debugger.Started)
							{
								debugger.ProcessAction("Debug.Continue");
							}
							break;
						}
					// Continues a running session, or starts debugging the current script when
					// none is running.
					case "Debug Current":
						{
							if (debugger.Started)
							{
								debugger.ProcessAction("Debug.Continue");
							}
							else
							{
								DoDebugCurrent();
							}
							break;
						}
					case "New":
						{
							this.DoNewScript();
							break;
						}
					case "New Test":
						this.DoNewTest();
						break;
					case "Open":
						{
							this.DoOpenScript();
							break;
						}
					case "OpenFileExternally":
						try
						{
							string absPath = tf.GetAbsolutePath();
							if (!File.Exists(absPath))
							{
								// Falls back to the stored path when the resolved absolute path
								// doesn't exist; the process starts in the folder of the test's
								// script.
								absPath = tf.Path;
							}									
							Process.Start(new ProcessStartInfo(absPath)
							{
                                WorkingDirectory = Path.GetDirectoryName(tf.GetTest().GetScriptPath())
							});
						}
						catch (Exception e)
						{
							MessageBox.Show("Error trying to open a file: " + tf.GetAbsolutePath() + "\n" + e.Message, "GarneLin");
						}
						break;
					case "Spy":
						if (this.preSpyState == FormWindowState.Minimized)
						{
							this.preSpyState = this.WindowState;
						}
						// The main window is minimized while the spy form is open, which registers
						// spy_OnSpyClosed for when it closes.
						this.WindowState = FormWindowState.Minimized;
						GarneLinSpyForm spy = new GarneLinSpyForm();
						spy.OnSpyClosed += new OnSpyClosedEvent(spy_OnSpyClosed);
                        spy.Show();
                        // Lets the spy form finish showing before its state is set and it is
                        // brought to the front.
                        Application.DoEvents();
                        spy.WindowState = FormWindowState.Normal;
                        spy.Activate();
                        spy.BringToFront();
						break;
					case "Open Test":
						this.DoOpenTest();
						break;
					case "Open Test By Path":
						this.DoOpenTest(path);
						break;
					case "EngineSSTEST":
						string fileName = Path.Combine(EnginePath, "Engine.sstest");
						// FullName resolves the "..\Engine" part of EnginePath into a clean
						// absolute path before opening.
						this.DoOpenTest(new FileInfo(fileName).FullName);
						break;
					case "Add Engine":
						string engineName = @"%ENGINE%\Engine.sstest";
						TestFile tEngine = CurrentTest.TestFiles.FindFile(engineName, true);
						// The engine test is added only if it isn't already listed and the current
						// test isn't the engine test itself.
						if (tEngine == null && !GarneLin.Test.TestFile.IsSamePath(engineName, CurrentTest.TestPath))
						{
							CurrentTest.TestFiles.AddFile(engineName);
						}
						break;
					// "Save Test" and "SaveAll" both save every open item.
					case "Save Test":
						this.DoSaveAll();
						break;
					case "SaveTestAs":
						this.DoSaveTestAs();
						break;
					case "SaveAll":
						this.DoSaveAll();
						break;
					case "AppSettings":
						this.DoShowSettingsDialog();
						break;
					case "Exit":
						this.DoExit();
						break;
					case "Help":
						Help.ShowHelp(this, Path.Combine(Util.Settings.StudioHelpPath, Branding.Brand.S("PathToHelpChm")));
						break;
					case "SearchHelp":
						Help.ShowHelp(this, Path.Combine(Util.Settings.StudioHelpPath, Branding.Brand.S("PathToHelpChm")), HelpNavigator.Find, "");
						break;
					case "HelpIndex":						
						Help.ShowHelpIndex(this, Path.Combine(Util.Settings.StudioHelpPath, Branding.Brand.S("PathToHelpChm")));
						break;
					case "Find in Files":
						this.DoFindInFiles();
						break;
					case "ShowAllWindows": 
						this.ultraDockManager.ShowAll(false);
						break;
					case "LoadObjectsFromRepository":
						// The repository is reloaded before the tree is rebuilt, then the object
						// tree pane is brought to the front.
						test.ReloadRepository();
						objectTree.LoadFrom(test.Repository);
						ActivateObjectTree();
						break;
					case "Activation":
						var activationForm = new ActivationManager();
						
						activationForm.ShowDialog(this);	
						break;
				}

			}
		}

		private void ActivateObjectTree()
		{
			// Selects the pane's tab in its group before activating it, so a tabbed-away object
			// tree becomes visible.
			DockableControlPane pane = this.ultraDockManager.ControlPanes[this.objectTree];
			pane.Parent.SelectedTabIndex = pane.Index;
			pane.Activate();
		}

		/// <summary>
		/// Looks for cscript.exe in each PATH folder. An unset PATH, or any exception while
		/// scanning, leaves found false and shows the prompt.
		/// </summary>
		private void CheckCsript()
		{
			bool found = false;
			try
			{
				string envPath = Environment.GetEnvironmentVariable("path");
				string[] directories = envPath.Split(';');

				foreach(string directory in directories)
				{
					if (File.Exists(Path.Combine(directory, "cscript.exe")))
					{
						found = true;
						break;
					}	
				}
			}
			catch(Exception)
			{
			}
			// The missing-cscript message is only a warning; RegisterCOM carries on afterwards.
			if (!found)
			{
                MessageBox.Show("cscript.exe is not available. Please ensure it is installed and available through PATH environment variable", "Prerequisite failed");
            }
		}
	}

}
