/*
 * Runs the main window's commands for tests, scripts and searches: recording and playing a test,
 * debugging it, creating, opening and saving tests, the settings dialog, find in files and the
 * start page. Record and play build one argument list from the Verbose and DebugMode toolbar
 * combos. In the InternalDebugger mode they start the in-process debugger, whose start and finish
 * handlers switch the ribbon and panes; in every other mode they run a batch file, block until it
 * exits, then load the out.log and err.log it leaves beside the script. The scriptRecording and
 * scriptPlaying flags, along with debugTest, carry state from the start of a run to whichever code
 * finishes it. Opening, creating and closing go through SaveTestIfModified and SaveUserSettings
 * first, so that open documents and debugger choices are stored with the test before it is
 * replaced.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;
using System.Security.Principal;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

using GarneLin.Branding;
using GarneLin.Debugger;
using FindInFiles;

using GarneLin.Test;
using GarneLin.Editor;
using GarneLin.DNA.Frontend;

using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinStatusBar;

namespace GarneLin
{
    public partial class MainForm : System.Windows.Forms.Form, TooltipResolver
    {
        /// <summary>
        /// Fills the ribbon's MRU list from the semicolon-separated MRU file and returns its first
        /// entry, or null when the file is missing. With RecentTests = 3 and the file holding
        /// "a;b;c;d", items MRU1 to MRU3 get the full paths of a, b and c, and "a" is returned.
        /// Because the limit is checked only after an item is added, at least one item is shown
        /// even when the setting is 0. Any failure is logged and whatever was read before it is
        /// kept.
        /// </summary>
        private string LoadMRU()
        {
            string LastMRU = null;
            try
            {
                log.Info("Loading MRU");
                ApplicationMenu menu = ultraToolbarsManager.Ribbon.ApplicationMenu;
                ListTool mru = (ListTool)menu.ToolAreaRight.Tools["MRU"];

                // Clearing first keeps entries from an earlier load from piling up when this is
                // called again.
                mru.ListToolItems.Clear();
                string mruPath = GetMruPath();
                int MaxMRUItems = AltaTra.EngineSettings.GetInstance().Load().RecentTests;

                if (File.Exists(mruPath))
                {
                    string[] recentPaths = File.ReadAllText(mruPath).Split(';');

                    int i = 1;
                    bool first = true;
                    foreach (string path in recentPaths)
                    {
                        if (first)
                        {
                            LastMRU = path;
                            first = false;
                        }

                        // Keys run from MRU1 upward; Path.GetFullPath resolves relative entries
                        // against the current directory.
                        mru.ListToolItems.Add("MRU" + i, Path.GetFullPath(path));
                        i++;
                        if (i > MaxMRUItems)
                        {
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error("Problems loading MRU", ex);
            }

            return LastMRU;
        }

        /// <summary>
        /// Loads the log into the output view, trying up to five times 300 ms apart, so the wait
        /// adds at most about 1.5 seconds. It retries only when loading throws; a missing file ends
        /// the loop at once and leaves the view as it was.
        /// </summary>
        private void LoadOutput(string outputPath)
        {
            log.Info("LoadOutput called:" + outputPath);
            for (int i = 0; i < 5; i++)
            {
                try
                {
                    if (File.Exists(outputPath))
                    {
                        outputLogView.LoadFile(outputPath);
                    }
                }
                catch (Exception ex)
                {
                    outputLogView.LoadText("Problems loading output:" + ex.Message);
                    log.Error("Problems loading output", ex);
                    //if the test didn't finish try to load it after a while
                    Thread.Sleep(300);
                    continue;
                }
                // Reached only after a try with no exception, whether or not the file existed.
                break;
            }
        }

        /// <summary>
        /// Same retry scheme as LoadOutput, aimed at the error view: five tries, 300 ms apart, and
        /// an immediate stop when the file is absent.
        /// </summary>
        private void LoadError(string errorPath)
        {
            log.Info("LoadError called:" + errorPath);
            for (int i = 0; i < 5; i++)
            {
                try
                {
                    if (File.Exists(errorPath))
                    {
                        errorView.LoadFile(errorPath);
                    }
                }
                catch (Exception ex)
                {
                    errorView.LoadText("Problems loading errors log:" + ex.Message);
                    log.Error("Problems loading errors", ex);
                    //if the test didn't finish try to load it after a while
                    Thread.Sleep(300);
                    continue;
                }
                break;
            }
        }
        
        /// <summary>
        /// Shows the given text in the warnings view as it stands, with no file access.
        /// </summary>
        private void LoadWarnings(string warningsStr)
        {
            log.Info("LoadWarnings called");
            warningsView.LoadText(warningsStr);
        }

        /// <summary>
        /// Builds the shared parameters with no extra leading arguments and lets the test join them
        /// into one command-line string for the batch-file runs.
        /// </summary>
        private string GetCommonCommandLineParams(Test.Test currTest)
        {
            List<string> commandLineParams = GetCommonCommandLineParams(new string[0], currTest);
            return currTest.NormalizeCommandLineParams(commandLineParams);
        }

        /// <summary>
        /// Returns otherParams followed by the verbose level and, unless debugging is off, the
        /// debug flag, then hands the list to the test for its own additions. For example, Verbose
        /// set to 3 and DebugMode set to ExternalDebugger give [..., "-eval:g_verboseLevel=3",
        /// "-eval:g_debug=true;"]. The debugger runs pass the script path in otherParams, so it
        /// stays first in the list.
        /// </summary>
        private List<string> GetCommonCommandLineParams(string[] otherParams, Test.Test currTest)
        {
            List<string> commandLineParams = new List<string>(otherParams);
            //add common command line parameters here
            commandLineParams.Add("-eval:g_verboseLevel=" + ((ComboBoxTool)ultraToolbarsManager.Tools["Verbose"]).Value);

            // Concatenating with "" turns a null combo value into "", which is not "NoDebugger",
            // so an empty selection still adds the debug flag.
            string debugMode = "" + ((ComboBoxTool)ultraToolbarsManager.Tools["DebugMode"]).Value;
            if (debugMode != "NoDebugger")
            {
                commandLineParams.Add("-eval:g_debug=true;");
            }

            return currTest.GetCommonCommandLineParams(commandLineParams);
        }

        /// <summary>
        /// Returns true when debugging is off or a debugger is available. If a debugger mode is
        /// chosen but none is installed, Yes prints download instructions, opens the page and
        /// returns false, Cancel returns false, and No calls ResetDebugSettings and returns true.
        /// Callers stop on false before they touch any test state.
        /// </summary>
        private bool EnsureDebugger()
        {
            string debugMode = "" + ((ComboBoxTool)ultraToolbarsManager.Tools["DebugMode"]).Value;
            if (debugMode != "NoDebugger")
            {
                if (!Debugger.Debugger.DebuggerEnabled)
                {
                    DialogResult ret = MessageBox.Show(this, "No Debugger Installed. Do you want to install Microsoft Script Debugger?", "GarneLin Debugger", MessageBoxButtons.YesNoCancel);
                    if (ret == DialogResult.Yes)
                    {
                        outputLogView.DoClear();
                        outputLogView.OutputView_AppendLine("The script debugger may be downloaded and installed from Microsoft Web Site:");
                        outputLogView.OutputView_AppendLine("http://www.microsoft.com/downloads/details.aspx?FamilyID=2f465be0-94fd-4569-b3c4-dffdf19ccd99");
                        outputLogView.OutputView_AppendLine("If you don't have internet connection for this PC then you can download the installable package from the URL provided using other PC and then install it here.");
                        Process.Start("http://www.microsoft.com/downloads/details.aspx?FamilyID=2f465be0-94fd-4569-b3c4-dffdf19ccd99");
                        //need to install debuger
                        return false;
                    }
                    else if (ret == DialogResult.Cancel)
                    {
                        return false;
                    }
                    else
                    {
                        ResetDebugSettings();
                    }
                }    
            }

            return true;
        }

        /// <summary>
        /// Records the test. In InternalDebugger mode it starts Recorder.js under the in-process
        /// debugger and returns right away; the finish handler then clears scriptRecording and
        /// calls OnRecordingFinished. In the other modes it runs record.bat from the script's
        /// folder, blocks the UI thread until the batch exits, then finishes the methodology,
        /// refreshes the trees and logs, and restores the window. The debugger check runs before
        /// the null test, so its prompt can appear even when no test is given.
        /// </summary>
        private void DoRecord(Test.Test currTest)
        {
            log.Info("DoRecord");
            if (!EnsureDebugger())
            {
                return;
            }
            if (currTest == null)
            {
                return;
            }
            //find the methodology
            outputLogView.DoClear();
            Methodology usedMethodology = currTest.GetUsedMethodology();
            if (usedMethodology == null)
            {
                MessageBox.Show("Methodology '" + currTest.Methodology + "' is not available in this installation of the " + Brand.S("ProductFull") + " ");
                return;
            }

            usedMethodology.OnBeforeRecordingStarted();

            string commandLineParams = GetCommonCommandLineParams(currTest);
            // Set before the branch because Debugger_OnDebugStart reads it to decide whether to
            // minimize, and Debugger_OnDebugFinished reads it to call the recording hook.
            scriptRecording = true;
            string debugMode = "" + ((ComboBoxTool)ultraToolbarsManager.Tools["DebugMode"]).Value;
            if (debugMode == "InternalDebugger")
            {
                DoDebugRecord(currTest);
            }
            else
            {
                // The window state is saved so that it can be put back after the batch run.
                FormWindowState currentState = this.WindowState;
                this.WindowState = FormWindowState.Minimized;
                string commandLine = "";
                // The batch receives //X or //D in front of the quoted script path, picked by
                // mode; NoDebugger passes neither.
                if (debugMode == "ExternalDebugger")
                {
                    commandLine = "//X";
                }
                if (debugMode == "ErrorExternalDebugger")
                {
                    commandLine = "//D";
                }
                ProcessStartInfo psi = new ProcessStartInfo(Path.Combine(EnginePath, "record.bat"));
                psi.Arguments = commandLine + " \"" + currTest.GetScriptPath() + "\" " + commandLineParams;
                psi.WorkingDirectory = Path.GetDirectoryName(currTest.GetScriptPath());
                psi.WindowStyle = ProcessWindowStyle.Minimized;
                // Disables the commands that would start another run or change the test while the
                // child process runs.
                EnableRibbonTestTools(false);

                // EnvironmentVariables takes effect only when UseShellExecute is false, which is
                // set below. The trailing backslash gives the batch a folder path it can append
                // names to.
                psi.EnvironmentVariables.Add("GARNELIN_TEST_FOLDER", Path.GetDirectoryName(currTest.GetScriptPath()) + "\\");
                psi.UseShellExecute = false;

                // Writes an equivalent record.cmd next to the script so the same run can be
                // repeated by hand.
                DumpStartInfo(psi, "record.cmd");

                Process process = Process.Start(psi);
                // Blocks the UI thread for the whole recording; the form does not repaint until
                // the process exits.
                process.WaitForExit();
                
                // Pumps the messages that queued up during the wait before the tools are enabled
                // again.
                Application.DoEvents();
                EnableRibbonTestTools(true);

                // Methodology hooks run before the logs load, so files they write show up in the
                // refreshed test tree.
                currTest.GetUsedMethodology().OnRecordingFinished(currTest);
                testTree.RefreshTree();

                string fullTestPath = currTest.GetScriptPath();
                string outLog = Path.Combine(Path.GetDirectoryName(fullTestPath), "out.log");
                string errLog = Path.Combine(Path.GetDirectoryName(fullTestPath), "err.log");

                LoadOutput(outLog);
                LoadError(errLog);

                objectTree.Reload();

                this.WindowState = currentState;
                this.BringToFront();
                Activate();
                scriptRecording = false;
            }
        }

        /// <summary>
        /// Plays the test in the same two ways as DoRecord: Player.js under the in-process
        /// debugger, whose finish handler clears scriptPlaying, or play.bat run synchronously from
        /// the script's folder. After a batch run it loads the logs before calling OnPlayFinished,
        /// refreshes the test tree and restores the window through the native handle as well as
        /// WindowState.
        /// </summary>
        private void DoPlay(Test.Test currTest)
        {
            log.Info("DoPlay");

            if (!EnsureDebugger())
            {
                return;
            }

            if (currTest == null)
            {
                return;
            }

            scriptPlaying = true;
            outputLogView.DoClear();
            Methodology usedMethodology = currTest.GetUsedMethodology();
            if (usedMethodology == null)
            {
                MessageBox.Show("Methodology '" + currTest.Methodology + "' is not available in this GarneLin Installation");
                return;
            }
            
            usedMethodology.OnBeforePlayStarted();

            string commandLineParams = GetCommonCommandLineParams(currTest);
            string debugMode = "" + ((ComboBoxTool)ultraToolbarsManager.Tools["DebugMode"]).Value;
            if (debugMode == "InternalDebugger")
            {
                DoDebugPlay(currTest);
            }
            else
            {
                FormWindowState currentState = this.WindowState;
                this.WindowState = FormWindowState.Minimized;
                string commandLine = "";
                if (debugMode == "ExternalDebugger")
                {
                    commandLine = "//X";
                }
                if (debugMode == "ErrorExternalDebugger")
                {
                    commandLine = "//D";
                }
                ProcessStartInfo psi = new ProcessStartInfo(Path.Combine(EnginePath, "play.bat"));

                // Arguments are the debugger switch, the quoted script path, and then the joined
                // common parameters.
                psi.Arguments = commandLine + " \"" + currTest.GetScriptPath() + "\" " + commandLineParams;
                psi.WorkingDirectory = Path.GetDirectoryName(currTest.GetScriptPath());
                psi.WindowStyle = ProcessWindowStyle.Minimized;
                EnableRibbonTestTools(false);

                psi.UseShellExecute = false;

                psi.EnvironmentVariables.Add("GARNELIN_TEST_FOLDER", Path.GetDirectoryName(currTest.GetScriptPath()) + "\\");

                DumpStartInfo(psi, "play.cmd");

                Process process = Process.Start(psi);
                process.WaitForExit();
    
                Application.DoEvents();
                EnableRibbonTestTools(true);

                string fullTestPath = currTest.GetScriptPath();
                string outLog = Path.Combine(Path.GetDirectoryName(fullTestPath), "out.log");
                string errLog = Path.Combine(Path.GetDirectoryName(fullTestPath), "err.log");

                LoadOutput(outLog);
                LoadError(errLog);

                currTest.GetUsedMethodology().OnPlayFinished(currTest);
                testTree.RefreshTree();

                this.WindowState = currentState;
                this.BringToFront();
                Activate();
                // Restores the window through its handle as well as through WindowState, so that a
                // window minimized by the child run also comes back.
                new AltaTra.HWNDWrapper(this.Handle).Restore();

                scriptPlaying = false;
            }
        }

        /// <summary>
        /// Dump writes bat file wiht same content as startInfo is
        /// </summary>
        /// <param name="startInfo"></param>
        /// <param name="fileName"></param>
        private void DumpStartInfo(ProcessStartInfo startInfo, string fileName)
        {
            // The .cmd file goes into the folder of CurrentTest's script, not the folder of the
            // test handed to the runner; the two differ only when another test is passed in. For a
            // play run it holds a SET line for GARNELIN_TEST_FOLDER, then pushd to the working
            // directory, the quoted batch path with its arguments, and popd. %~dp0 expands to the
            // .cmd file's own folder, so running it later sets the variable without the form. Any
            // I/O error is ignored and no file is written.
            try
            {
                string path = Path.Combine(Path.GetDirectoryName(CurrentTest.GetScriptPath()), fileName);
                // File.Delete does not throw when the file is missing, so the first dump in a
                // folder works too.
                File.Delete(path);
                StreamWriter writer = File.CreateText(path);
                string txt = "SET GARNELIN_TEST_FOLDER=%~dp0\n" + "pushd \"" + startInfo.WorkingDirectory + "\"\n";
                txt += "\"" + startInfo.FileName + "\" " + startInfo.Arguments + "\n";
                txt += "popd\n";
                writer.Write(txt);
                writer.Flush();
                writer.Close();
            }
            catch (Exception)
            {
                //can not dump file
            }
        }

        /// <summary>
        /// Enables or disables as a group the ribbon tools that start runs, open, create or save
        /// tests, change settings or exit. Runners and debugger handlers call it in pairs, so each
        /// false must be matched by a true on every path that ends a run.
        /// </summary>
        void EnableRibbonTestTools(bool isEnabled)
        {
            ultraToolbarsManager.Tools["Play"].SharedProps.Enabled = isEnabled;
            ultraToolbarsManager.Tools["Record"].SharedProps.Enabled = isEnabled;
            ultraToolbarsManager.Tools["AppSettings"].SharedProps.Enabled = isEnabled;
            ultraToolbarsManager.Tools["New Test"].SharedProps.Enabled = isEnabled;
            ultraToolbarsManager.Tools["CreateTest"].SharedProps.Enabled = isEnabled;
            ultraToolbarsManager.Tools["Open"].SharedProps.Enabled = isEnabled;
            ultraToolbarsManager.Tools["Open Test"].SharedProps.Enabled = isEnabled;
            ultraToolbarsManager.Tools["SaveTestAs"].SharedProps.Enabled = isEnabled;
            ultraToolbarsManager.Tools["SaveAll"].SharedProps.Enabled = isEnabled;
            ultraToolbarsManager.Tools["Exit"].SharedProps.Enabled = isEnabled;
            ultraToolbarsManager.Tools["MRU"].SharedProps.Enabled = isEnabled;
            ultraToolbarsManager.Tools["EngineSSTEST"].SharedProps.Enabled = isEnabled;
        }

        /// <summary>
        /// Prepares the UI for a debugger session: test tools disabled, Debug tab group shown,
        /// watch and locals panes shown, and the debug layout when the setting asks for it. The
        /// window is minimized only for playback, because recording keeps it open. Settings are
        /// saved at once so that the current debug choices are stored before the session runs.
        /// </summary>
        void Debugger_OnDebugStart()
        {
            EnableRibbonTestTools(false);
            ultraToolbarsManager.Ribbon.ContextualTabGroups["Debug"].Visible = true;
            ultraDockManager.ControlPanes[watchView].Show();
            ultraDockManager.ControlPanes[localsView].Show();

            if (AltaTra.EngineSettings.GetInstance().Load().DebugLayout)
            {
                SetUIMode("Debug");
            }
            if (!scriptRecording)
            {
                WindowState = FormWindowState.Minimized;
            }
            SaveUserSettings();
        }
        /// <summary>
        /// Switches the registry key where window layout is kept, so the debug layout and the
        /// normal one are stored apart. The key is built from the vendor and application key, then
        /// DefaultMethodology with the mode appended; "Debug" and "" choose the two keys.
        /// </summary>
        void SetUIMode(string mode)
        {
            m_windowState.RegistryPath = "Software\\" + Brand.S("Vendor") + "\\" + Brand.S("ApplicationKey") + "\\" + AltaTra.EngineSettings.DefaultMethodology + mode;
        }
        /// <summary>
        /// Undoes Debugger_OnDebugStart. BeginInvoke queues the body on the form's UI thread and
        /// returns without waiting, so the controls are touched only from that thread whoever
        /// raises the event. The methodology hooks use debugTest, the test the session began with,
        /// and each flag is cleared after its hook, so a session that set neither flag only
        /// restores the UI.
        /// </summary>
        void Debugger_OnDebugFinished()
        {
            this.BeginInvoke(new UIDelegate(delegate
                {
                    if (AltaTra.EngineSettings.GetInstance().Load().DebugLayout)
                    {
                        SetUIMode("");
                    }
                    EnableRibbonTestTools(true);
                    ultraToolbarsManager.Ribbon.ContextualTabGroups["Debug"].Visible = false;
                    ultraDockManager.ControlPanes[watchView].Close();
                    ultraDockManager.ControlPanes[localsView].Close();
                    objectTree.Reload();
                    if (scriptRecording)
                    {
                        debugTest.GetUsedMethodology().OnRecordingFinished(debugTest);
                        testTree.RefreshTree();
                        scriptRecording = false;
                    }
                    if (scriptPlaying)
                    {
                        debugTest.GetUsedMethodology().OnPlayFinished(debugTest);
                        testTree.RefreshTree();
                        scriptPlaying = false;
                    }
                    this.BringToFront();
                    new AltaTra.HWNDWrapper(this.Handle).Restore();
                    Activate();
                    SaveUserSettings();
                }));

        }

        /// <summary>
        /// Starts Recorder.js under the debugger, with the script path as the first argument and
        /// the script's folder as working directory. Only a successful Init records debugTest and
        /// switches the UI into debug mode; a failed Init leaves the UI unchanged.
        /// </summary>
        void DoDebugRecord(Test.Test currTest)
        {
            log.Info("DoDebugRecord");
            if (currTest == null)
            {
                return;
            }
            outputLogView.DoClear();
            if (debugger.Init(Path.Combine(EnginePath, "Recorder.js"), GetCommonCommandLineParams(new string[] { currTest.GetScriptPath() }, currTest).ToArray(), Path.GetDirectoryName(currTest.GetScriptPath())))
            {
                debugTest = currTest;
                Debugger_OnDebugStart();
            }
        }

        void DoDebugPlay(Test.Test currTest)
        {
            log.Info("DoDebugPlay");
            if (currTest == null)
            {
                return;
            }

            // A session already running makes the call do nothing, so playback never starts twice.
            if (debugger.Busy)
            {
                return;
            }
                
            outputLogView.DoClear();
            List<string> commandLineParams = GetCommonCommandLineParams(new string[] { currTest.GetScriptPath() }, currTest);

            if (debugger.Init(Path.Combine(EnginePath, "Player.js"), commandLineParams.ToArray(), Path.GetDirectoryName(currTest.GetScriptPath())))
            {
                debugTest = currTest;
                Debugger_OnDebugStart();
            }
        }

        /// <summary>
        /// Debugs the script in the active editor tab without record or play. Because Path.Combine
        /// returns its second argument when that argument is rooted, an absolute script path
        /// overrides EnginePath. No run flag is set, so the finish handler calls no methodology
        /// hook.
        /// </summary>
        void DoDebugCurrent()
        {
            log.Info("DoDebugCurrent");
            outputLogView.DoClear();
            if (ultraTabbedMdiManager.ActiveTab != null && ultraTabbedMdiManager.ActiveTab.Form is DocumentEditor)
            {
                string scriptPath = (ultraTabbedMdiManager.ActiveTab.Form as DocumentEditor).TestFile.GetAbsolutePath();
                if (File.Exists(scriptPath))
                {
                    if (debugger.Init(Path.Combine(EnginePath, scriptPath), new string[] {}, Path.GetDirectoryName(scriptPath)))
                    {
                        debugTest = CurrentTest;
                        Debugger_OnDebugStart();
                    }
                }
            }
        }

        public bool DoOpenScript()
        {
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                OpenFileInEditor(openFileDialog.FileName);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Opens an editor with an empty path and reports success in every case.
        /// </summary>
        public bool DoNewScript()
        {
            OpenFileInEditor("");

            return true;
        }

        /// <summary>
        /// Replaces the current test with one made in the creation dialog. A temporary test is
        /// saved only if the user says Yes, Cancel keeps everything open and returns false, and an
        /// existing test is saved without asking. Documents are closed before the dialog opens, so
        /// cancelling it afterwards still leaves no documents open, and true is returned whether or
        /// not a test was created.
        /// </summary>
        public bool DoNewTest()
        {
            if (CurrentTest != null)
            {
                if (CurrentTest.IsNew)
                {
                    DialogResult dr = MessageBox.Show(this, "This test is in the temporary location. Press 'Yes' if you want it to be saved. Press 'No' if you don't need it any more", "New Test Closed", MessageBoxButtons.YesNoCancel);
                    if (dr == DialogResult.Cancel)
                    {
                        return false;
                    }
                    else if (dr == DialogResult.Yes)
                    {
                        DoSaveTest();
                    }
                }
                else
                {
                    DoSaveTest();
                }
                DocumentManager.CloseAllDocuments();
            }

            CreateNewTest();

            return true;
        }

        /// <summary>
        /// Only an OK from the dialog changes CurrentTest. The new test goes into the MRU list, and
        /// the debug settings are reset so that a choice made for the previous test does not carry
        /// over.
        /// </summary>
        void CreateNewTest()
        {
            CreateTestForm createTestForm = new CreateTestForm();
            if (createTestForm.ShowDialog(this) == DialogResult.OK)
            {
                CurrentTest = createTestForm.NewTest;
                SaveMRU(CurrentTest.TestPath);
                ResetDebugSettings();
                Methodology.CurrentMethodology.OnNewTestCreated(CurrentTest);
            }
        }

        /// <summary>
        /// Like CreateNewTest but without a dialog or MRU entry, using the default test.
        /// </summary>
        void CreateDefaultTest()
        {
            CurrentTest = Test.Test.GetDefault();
            ResetDebugSettings();
            Methodology.CurrentMethodology.OnNewTestCreated(CurrentTest);
        }

        /// <summary>
        /// Rebinding the tree root makes the tree show the test's current file set after a change.
        /// </summary>
        public void OnTestModified()
        {
            testTree.RootFolder = CurrentTest.TestFiles;
        }

        /// <summary>
        /// Opens the test at path. User settings are saved first and their failures ignored; the
        /// modified-test prompt can still cancel the open. Documents are closed before loading, so
        /// a load that returns null leaves CurrentTest unchanged but with no editors open. The
        /// failed path is passed to SaveMRU with true, and false is returned.
        /// </summary>
        public bool DoOpenTest(string path)
        {
            try
            {
                SaveUserSettings();
            }
            catch (Exception)
            {
                //do nothing
            }

            if (CurrentTest != null)
            {
                if (!SaveTestIfModified())
                {
                    return false;
                }
            }

            DocumentManager.CloseAllDocuments();
            Test.Test openedTest = Test.Test.Load(path);
            if (openedTest == null)
            {
                SaveMRU(path, true);
                return false;
            }
            CurrentTest = openedTest;
            ApplyUserSettings();
            SaveMRU(path);
            return true;
        }

        public bool DoOpenTest()
        {
            if (openTestDialog.ShowDialog(this) == DialogResult.OK)
            {
                return DoOpenTest(openTestDialog.FileName);
            }

            return false;

        }

        /// <summary>
        /// Does nothing and returns true without a test. Otherwise the chosen path gets every
        /// nested test and the current one, the path is added to MRU and true is returned; a
        /// cancelled dialog returns false. Documents close before saving, so their editors do not
        /// stay tied to the old location.
        /// </summary>
        public bool DoSaveTestAs()
        {
            if (CurrentTest == null)
            {
                return true;
            }

            if (saveTestDialog.ShowDialog(this) == DialogResult.OK)
            {
                DocumentManager.CloseAllDocuments();
                SaveTestAs(saveTestDialog.FileName);
                SaveMRU(saveTestDialog.FileName);
                CurrentTest = CurrentTest;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Temporary tests go through Save As, whose cancel is not passed on, so the method returns
        /// true in every case; the layout is saved after either branch.
        /// </summary>
        public bool DoSaveTest()
        {
            if (CurrentTest == null)
            {
                return true;
            }

            if (CurrentTest.IsNew)
            {
                DoSaveTestAs();
            }
            else
            {
                SaveTest();
            }
            SaveLayout();
            return true;
        }

        /// <summary>
        /// Saves the test, then every open document, in that order.
        /// </summary>
        public bool DoSaveAll()
        {
            DoSaveTest();
            DocumentManager.SaveAllDocuments();
            return false;
        }

        /// <summary>
        /// Stores settings before closing, since FormClosing may be cancelled by the save prompt.
        /// </summary>
        public void DoExit()
        {
            SaveUserSettings();
            Close();
        }

        /// <summary>
        /// Rewrites the OpenDocuments list in the test's user settings with the absolute path of
        /// each open editor. It changes memory only; CurrentTest.SaveUserSettings writes it out.
        /// </summary>
        void SaveOpenDocuments()
        {
            if (CurrentTest != null)
            {
                StringList openedDocuments = CurrentTest.UserSettings.GetStringList("OpenDocuments");
                openedDocuments.Clear();
                foreach (DocumentEditor doc in DocumentManager.ActiveDocuments)
                {
                    openedDocuments.Add(doc.TestFile.GetAbsolutePath());
                }
            }
        }

        /// <summary>
        /// Opens every path in the stored OpenDocuments list in the editor, in list order.
        /// </summary>
        void RestoreOpenDocuments()
        {
            if (CurrentTest != null)
            {
                StringList openedDocuments = CurrentTest.UserSettings.GetStringList("OpenDocuments");
                foreach (string docPath in openedDocuments)
                {
                    DocumentManager.OpenFileInEditor(docPath, CurrentTest);
                }
            }
        }

        /// <summary>
        /// Layout and user settings are saved before the prompt, so they are kept even when the
        /// user cancels and the form stays open. Setting e.Cancel is the only way the prompt's
        /// Cancel stops the close.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            lock (this)
            {
                SaveLayout();
                SaveUserSettings();
                if (!SaveTestIfModified())
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Stores the current DebugMode and Verbose combo values in the test's debugger settings so
        /// they can be applied again when the test is reopened.
        /// </summary>
        void SaveDebuggerSettings()
        {
            if (CurrentTest != null)
            {
                CurrentTest.UserSettings.Debugger["DebugMode"] = ((ComboBoxTool)ultraToolbarsManager.Tools["DebugMode"]).Value;
                CurrentTest.UserSettings.Debugger["Verbose"] = ((ComboBoxTool)ultraToolbarsManager.Tools["Verbose"]).Value;
            }
        }

        /// <summary>
        /// Order matters: both in-memory updates must land before the test writes its user
        /// settings.
        /// </summary>
        void SaveUserSettings()
        {
            if (CurrentTest == null)
            {
                return;
            }
            SaveOpenDocuments();
            SaveDebuggerSettings();
            CurrentTest.SaveUserSettings();
        }

        /// <summary>
        /// Returns false only when the user cancels, either at the prompt or in the Save As dialog
        /// for a new test. An unmodified, non-new test skips the prompt because the result starts
        /// as No, and No also returns true with nothing saved.
        /// </summary>
        bool SaveTestIfModified()
        {
            if (CurrentTest == null)
            {
                return true;
            }
            
            DialogResult testModified = DialogResult.No;
            if (CurrentTest.IsModified || CurrentTest.IsNew)
            {
                testModified = MessageBox.Show("Test '" + CurrentTest.TestPath + "' is modified. Do you want to save it?", "Test Modified", MessageBoxButtons.YesNoCancel);
            }

            switch (testModified)
            {
                case DialogResult.Yes:
                    SaveUserSettings();
                    if (CurrentTest.IsNew)
                    {
                        return DoSaveTestAs();
                    }
                    else
                    {
                        CurrentTest.Save(CurrentTest.TestPath);
                    }
                    break;
                case DialogResult.Cancel:
                    return false;
                case DialogResult.No:
                    break;
            }
            return true;
        }

        /// <summary>
        /// Saves in place through the same path as Save As, so nested tests are saved too.
        /// </summary>
        void SaveTest()
        {
            if (CurrentTest != null)
            {
                SaveTestAs(CurrentTest.TestPath);
            }

        }

        /// <summary>
        /// Saves user settings, then every .sstest file in the test's tree whose tag holds a loaded
        /// test, each to its own path, and last the current test to path. Files with no such tag
        /// are left as they are on disk.
        /// </summary>
        void SaveTestAs(string path)
        {
            if (CurrentTest != null)
            {
                SaveUserSettings();
                List<TestFile> testFiles = new List<TestFile>();
                CurrentTest.TestFiles.FindFiles("*.sstest", testFiles);
                foreach (TestFile tf in testFiles)
                {
                    if (tf.HasTag() && tf.Tag is Test.Test)
                    {
                        Test.Test test = tf.Tag as Test.Test;
                        test.Save(test.TestPath);
                    }
                }
                CurrentTest.Save(path);
            }
        }

        /// <summary>
        /// Read elsewhere to decide whether layout restore should be skipped; once set by
        /// OnResetLayout it is never cleared here.
        /// </summary>
        public static bool ForceResetLayout
        {
            get
            {
                return forceResetLayout;
            }
        }

        public void OnResetLayout()
        {
            forceResetLayout = true;
        }

        /// <summary>
        /// Needs a valid license. It sets the process current directory to the Bin folder next to
        /// the engine path, so that the bare executable name resolves there under shell execute,
        /// and starts it with /PAT without waiting. The finally block puts the directory back on
        /// success and on failure, because the change affects every relative path in the process.
        /// </summary>
        public void OnBuildOcrFontDatabase()
        {
            if (!LicenseManager.GetInstance().LicenseValid)
            {
                MessageBox.Show("Textract OCR is available in activated version of GarneLin only.", "GarneLin");
                return;
            }
            string oldCurrentDirectory = Directory.GetCurrentDirectory();
            try
            {
                // Remember current and set Bin folder as current folder
                string tempDir = Path.Combine(AltaTra.Util.GetSingleton().EnginePath, @"..\Bin");
                Directory.SetCurrentDirectory(tempDir);

                // Run Textract OCR executable with /PAT parameter
                Process textractOcr = new Process();
                textractOcr.StartInfo.FileName = "textract.exe";
                textractOcr.StartInfo.Arguments = " /PAT";
                textractOcr.StartInfo.UseShellExecute = true;
                textractOcr.Start();
            }
            catch (Exception ex)
            {
                log.Error("Failed to build OCR font database: ", ex);
                MessageBox.Show("Failed to build OCR font database", "GarneLin");
            }
            finally
            {
                // Restore current Directory, no more necessery to be Bin
                Directory.SetCurrentDirectory(oldCurrentDirectory);
            }
        }

        /// <summary>
        /// Opens the settings dialog with handlers for resetting the layout and building the OCR
        /// database. OK applies application and user settings and saves the layout. A reset
        /// requested in the dialog closes and restarts the application whether or not OK was
        /// pressed.
        /// </summary>
        public bool DoShowSettingsDialog()
        {
            GarneLinSettings form = new GarneLinSettings();
            form.ResetLayout += new ResetLayoutEventHandler(OnResetLayout);
            form.BuildOcrFontDatabase += new BuildOcrFontDatabaseEventHandler(OnBuildOcrFontDatabase);
            form.Settings = AltaTra.Util.Settings;
            if (DialogResult.OK == form.ShowDialog(this))
            {
                ApplyAppSettings();
                ApplyUserSettings();
                SaveLayout();
            }
            // Reset Layout closes the dialog first: Mono's Restart from within a modal dialog ends no message loop, leaving the old process running
            if (forceResetLayout)
            {
                // Mono's Exit raises no FormClosed: the window is closed first, so its documents keep their state and end their threads
                Close();
                Application.Restart();
            }
            return false;
        }

        /// <summary>
        /// Brings the find-in-files pane to the front and opens a modeless find and replace window
        /// over every file of the current test. The handlers below share the searchOccurences
        /// counter: a start clears the view and counter, each result adds one, and an end prints
        /// the total and clears the counter again, so three results print "3 entries found".
        /// </summary>
        public void DoFindInFiles()
        {

            DockableControlPane pane = ultraDockManager.ControlPanes[findInFilesView];
            
            pane.Parent.SelectedTabIndex = pane.Index;
            pane.Activate();

            Find_and_Replace findAndReplace = new Find_and_Replace();
            findAndReplace.Finder.ResultAdded += new EntryFindEvent(Finder_ResultAdded);
            findAndReplace.Finder.FileChanged += new OnFileChanged(Finder_FileChanged);
            findAndReplace.SearchStart += new OnSearchStart(findAndReplace_SearchStart);
            findAndReplace.SearchEnd += new OnSearchEnd(findAndReplace_SearchEnd);
            findAndReplace.ReplaceStart += new OnReplaceStart(findAndReplace_ReplaceStart);
            findAndReplace.ReplaceEnd += new OnReplaceEnd(findAndReplace_ReplaceEnd);
            findAndReplace.PathList.AddRange(CurrentTest.GetFilesList(true));
            findAndReplace.Owner = DocumentManager.MainForm;
            findAndReplace.Show();
        }

        void SetStatus(string text)
        {
            ultraStatusBar.Panels[0].Text = text;
        }

        void findAndReplace_ReplaceEnd()
        {
            findInFilesView.OutputView_AppendLine(Convert.ToString(searchOccurences) + " occurrences replaced");
            searchOccurences = 0;
            SetStatus("");
        }

        /// <summary>
        /// Clearing here as well keeps a count left by an interrupted run from being added to this
        /// one.
        /// </summary>
        void findAndReplace_ReplaceStart(string textToFind, string textToReplace)
        {
            findInFilesView.LoadText("");
            findInFilesView.OutputView_AppendLine("Searching for: " + textToFind + ", replacing by: " + textToReplace);
            searchOccurences = 0;
        }

        void findAndReplace_SearchEnd()
        {
            findInFilesView.OutputView_AppendLine(Convert.ToString(searchOccurences) + " entries found");
            searchOccurences = 0;
            SetStatus("");
        }

        void findAndReplace_SearchStart(string TextToFind)
        {
            findInFilesView.LoadText("");
            findInFilesView.OutputView_AppendLine("Searching for: " + TextToFind);
            searchOccurences = 0;
        }

        /// <summary>
        /// Pumping messages lets the status bar repaint with each file name during the search.
        /// </summary>
        void Finder_FileChanged(string filename)
        {
            SetStatus("Searching: " + filename);
            Application.DoEvents();
        }

        void Finder_ResultAdded(FileLine resFileLine)
        {
            findInFilesView.OutputView_AppendLine(resFileLine.filePath + "(" + resFileLine.lineNumber.ToString() + ",1): " + resFileLine.lineText);
            searchOccurences++;
        }

        /// <summary>
        /// Dropping the reference makes GetStartPage build a new page next time instead of reusing
        /// a closed form.
        /// </summary>
        private void StartPage_FormClosed(object sender, FormClosedEventArgs e)
        {
            startPage = null;
        }

        /// <summary>
        /// Creates the start page once as an MDI child rooted at the engine path and reuses it
        /// until it is closed.
        /// </summary>
        private HtmlView GetStartPage()
        {
            if (startPage == null)
            {
                startPage = new HtmlView();
                startPage.MdiParent = this;
                startPage.RootURL = EnginePath;
                startPage.Text = "Start Page";
                startPage.FormClosed += new FormClosedEventHandler(StartPage_FormClosed);
            }
            return startPage;
        }

        /// <summary>
        /// Regenerates the page frames from the engine path and the MRU file on every call, so the
        /// recent list is current. The page name is the default methodology's name followed by
        /// StartPage.htm, loaded through the view's custom protocol.
        /// </summary>
        private void ShowStartPage()
        {
            HtmlView startPage = GetStartPage();
            startPage.GenerateFrames(EnginePath, GetMruPath());
            startPage.Navigate(HtmlView.CustomProtocolPrefix + AltaTra.EngineSettings.DefaultMethodology + "StartPage.htm");
            startPage.Show();
            startPage.Activate();
        }
    }
}
