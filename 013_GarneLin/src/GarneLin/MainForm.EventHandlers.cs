/*
 * Holds the main window's event handlers and the helpers they share. Add-in items are registered
 * once as toolbar tools and then placed into the application menu and a ribbon group. Toolbar
 * clicks go first to the add-ins, then to the MRU list or to InvokeGlobalCommand. MainForm_Load
 * works out which test to open and applies that test's user settings. HTML start page callbacks
 * and warning events are queued onto the form's thread with BeginInvoke, and engine runs start a
 * batch file under EnginePath and block until it exits.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using GarneLin.Test;
using GarneLin.Branding;
using GarneLin.Editor;

using AltaTra;

using log4net;

using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDock;

using GarneLin.Debugger;



namespace GarneLin
{
    public partial class MainForm : System.Windows.Forms.Form, TooltipResolver
    {
        #region UltraTabbedMdiManager Events

        /// <summary>
        /// Handler for the Close All entry that InitializeContextMenu appends to each tab's context
        /// menu; it closes the open documents through DocumentManager.
        /// </summary>
        private void OnCloseAllMenuItem(object sender, EventArgs e)
        {
            DocumentManager.CloseAllDocuments();
        }
        
        /// <summary>
        /// Runs each time a tab's context menu is built, adding a separator (an item with caption
        /// "-") and then Close All at the end of the existing entries.
        /// </summary>
        private void ultraTabbedMdiManager_InitializeContextMenu(object sender, Infragistics.Win.UltraWinTabbedMdi.MdiTabContextMenuEventArgs e)
        {
            e.ContextMenu.MenuItems.Add(new Infragistics.Win.IGControls.IGMenuItem("-"));
            
            e.ContextMenu.MenuItems.Add(new Infragistics.Win.IGControls.IGMenuItem("Close All", new EventHandler(OnCloseAllMenuItem)));
        }

        /// <summary>
        /// Only tabs hosting a DocumentEditor get the test file's absolute path as tooltip and show
        /// the form icon; other forms keep the manager's defaults.
        /// </summary>
        private void ultraTabbedMdiManager_InitializeTab(object sender, Infragistics.Win.UltraWinTabbedMdi.MdiTabEventArgs e)
        {
            if (e.Tab.Form is DocumentEditor)
            {
                DocumentEditor de = (DocumentEditor)e.Tab.Form;
                e.Tab.ToolTip = de.TestFile.GetAbsolutePath();
                e.Tab.Settings.DisplayFormIcon = Infragistics.Win.DefaultableBoolean.True;
            }
        }

        #endregion UltraTabbedMdiManager Events

        /// <summary>
        /// Registers an add-in item as a ButtonTool keyed by ei.Key; if that key is already
        /// registered, nothing changes, so a later item with the same key cannot replace the first
        /// one's caption or images. The ExtendedItem is kept in Tag so ToolClick can hand it back
        /// to AddIn.OnUserAction.
        /// </summary>
        private void AddInInitTool(ExtendedItem ei)
        {
            if (this.ultraToolbarsManager.Tools.IndexOf(ei.Key) < 0)
            {
                ButtonTool bt = new ButtonTool(ei.Key);
                bt.Tag = ei;
                // A null image leaves the default appearance; the same image is used for both the
                // menu and the ribbon group.
                if (null != ei.Image) {
                    bt.SharedProps.AppearancesSmall.AppearanceOnMenu.Image = ei.Image;
                    bt.SharedProps.AppearancesSmall.AppearanceOnRibbonGroup.Image = ei.Image;
                }
                if (null != ei.Image32) {
                    bt.SharedProps.AppearancesLarge.AppearanceOnMenu.Image = ei.Image32;
                    bt.SharedProps.AppearancesLarge.AppearanceOnRibbonGroup.Image = ei.Image32;
                }
                bt.SharedProps.Caption = ei.Caption;
                bt.SharedProps.MergeOrder = 0;

                this.ultraToolbarsManager.Tools.Add(bt);
            }
        }

        /// <summary>
        /// Places each add-in item in the left area of the ribbon's application menu, skipping keys
        /// already there.
        /// </summary>
        private void AddInsInitMainMenu()
        {
            ExtendedItemsList items = AddIn.OnMainMenuItems();
            foreach (ExtendedItem ei in items) {
                AddInInitTool(ei);

                if (this.ultraToolbarsManager.Ribbon.ApplicationMenu.ToolAreaLeft.Tools.IndexOf(ei.Key) < 0)
                {
                    // Position is accepted from 0 up to Count inclusive, so with 5 tools Position
                    // 5 inserts at the end, while a negative value or 7 falls through to AddTool,
                    // which also appends.
                    if (ei.Position >= 0 && ei.Position <= this.ultraToolbarsManager.Ribbon.ApplicationMenu.ToolAreaLeft.Tools.Count)
                    {
                        this.ultraToolbarsManager.Ribbon.ApplicationMenu.ToolAreaLeft.Tools.InsertTool(ei.Position, ei.Key);
                    }
                    else 
                    {
                        this.ultraToolbarsManager.Ribbon.ApplicationMenu.ToolAreaLeft.Tools.AddTool(ei.Key);
                    }
                }
            }
        }

        /// <summary>
        /// Fetches the item list again from OnMainMenuItems and places each item in a ribbon tab
        /// and group. The AddInInitTool call finds the tool already registered by
        /// AddInsInitMainMenu and does nothing.
        /// </summary>
        private void AddInsInitRibbon()
        {
            ExtendedItemsList items = AddIn.OnMainMenuItems();
            foreach (ExtendedItem ei in items)
            {
                AddInInitTool(ei);

                // Only the upper bound is clamped, and the clamped value is written back into the
                // ExtendedItem; with 3 tabs, RibbonTab 5 becomes 2.
                if (ei.RibbonTab >= this.ultraToolbarsManager.Ribbon.Tabs.Count) {
                    ei.RibbonTab = this.ultraToolbarsManager.Ribbon.Tabs.Count - 1;
                }

                if (ei.RibbonGroup >= this.ultraToolbarsManager.Ribbon.Tabs[ei.RibbonTab].Groups.Count) {
                    ei.RibbonGroup = this.ultraToolbarsManager.Ribbon.Tabs[ei.RibbonTab].Groups.Count - 1;
                }

                if (this.ultraToolbarsManager.Ribbon.Tabs[ei.RibbonTab].Groups[ei.RibbonGroup].Tools.IndexOf(ei.Key) < 0)
                {
                    // Here Position must be strictly below Count; with 4 tools in the group,
                    // Position 4 goes to AddTool, which ends at the same place.
                    if (ei.Position >= 0 && ei.Position < this.ultraToolbarsManager.Ribbon.Tabs[ei.RibbonTab].Groups[ei.RibbonGroup].Tools.Count)
                    {
                        this.ultraToolbarsManager.Ribbon.Tabs[ei.RibbonTab].Groups[ei.RibbonGroup].Tools.InsertTool(ei.Position, ei.Key);
                    }
                    else 
                    {
                        this.ultraToolbarsManager.Ribbon.Tabs[ei.RibbonTab].Groups[ei.RibbonGroup].Tools.AddTool(ei.Key);
                    }
                }
            }
        }

        /// <summary>
        /// Add-ins are initialised before their items are queried, and the main menu pass runs
        /// before the ribbon pass, so tools exist in the manager before either collection
        /// references their keys.
        /// </summary>
        private void AddInsInit()
        {
            AddIn.InitAddIns();
            AddInsInitMainMenu();
            AddInsInitRibbon();
        }

        #region UltraToolbarsManager Events

        /// <summary>
        /// The ExtendedItem is null for built-in tools, whose Tag is not an ExtendedItem. If an
        /// add-in reports the action handled, the built-in dispatch below is skipped.
        /// </summary>
        private void ultraToolbarsManager_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            string opt = e.Tool.Key;

            // Give addins a chance to process the command for us
            var ei = e.Tool.Tag as ExtendedItem;
            if (AddIn.OnUserAction(opt, ei))
            {
                return;
            }

            if (opt == "MRU")
            {
                // For the MRU list the clicked entry's text is used as the test path.
                DoOpenTest(e.ListToolItem.Text);
                return;
            }

            InvokeGlobalCommand(opt, CurrentTest);
        }

        #endregion UltraToolbarsManager Events

        #region MainForm Utility functions

        /// <summary>
        /// Returns true only for a non-null test whose script file exists; otherwise it shows an
        /// error naming the path (empty for a null test) and returns false.
        /// </summary>
        private bool CheckScriptFile(Test.Test currTest)
        {
            if (currTest != null && File.Exists(currTest.GetScriptPath())) return true;

            MessageBox.Show("Script file '" + (currTest != null ? currTest.GetScriptPath() : "") + "' does not exist.", "Error",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        /// <summary>
        /// Restores the window only if it is still minimized, then resets preSpyState to Minimized,
        /// so a later call without a newly saved state restores to Minimized and leaves the window
        /// as it is.
        /// </summary>
        private void spy_OnSpyClosed()
        {
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.WindowState = this.preSpyState;
                this.preSpyState = FormWindowState.Minimized;
            }
        }

        #endregion  MainForm Utility functions

        /// <summary>
        /// Order matters here: add-ins first, then event subscriptions, then inside the try the
        /// test is chosen before ApplyUserSettings reads its settings. Any exception is only logged
        /// and loading continues, so the watch and locals panes are still closed and the form
        /// activated.
        /// </summary>
        private void MainForm_Load(object sender, System.EventArgs e)
        {
            log.Info("Application loading");

            AddInsInit();
            
            Test.Test.OnWarning += new Test.WarningEvent(this.WarningsView_OnWarning);            
            Test.Test.OnActivateWarningView += new Test.ActivateWarningViewEvent(this.WarningsView_OnActivateWarningView);

            HtmlView.OnOpenTest += new OpenTestEvent(this.HtmlView_OnOpenTest);
            HtmlView.OnOpenFile += new OpenFileEvent(this.HtmlView_OnOpenFile);
            HtmlView.OnOpenTopic += new OpenTopicEvent(this.HtmlView_OnOpenTopic);
            HtmlView.OnOpenTopicExt += new OpenTopicExtEvent(this.HtmlView_OnOpenTopicExt);
            HtmlView.OnStartPageCommand +=new StartPageCommandEvent(this.HtmlView_OnStartPageCommand);            

            Test.Methodology.OnCurrentTestChanged += new Methodology.OnCurrentTestChangedEvent(this.testSettings.Methodology_OnCurrentTestChanged);

            try
            {
                testSettings.Test = null;

                Test.DocumentManager.MainForm = this;
                string loadMruData = LoadMRU();

                // The extension check is case-insensitive through ToUpper, so "x.SsTest" loads.
                // When the file is missing or not a test and AutoCreateTest is set, a default test
                // is created, saved under the requested path and announced to the methodology.
                if (null != ForceLoadTest)
                {
                    if (File.Exists(ForceLoadTest) && Path.GetExtension(ForceLoadTest).ToUpper() == ".SSTEST")
                    {
                        CurrentTest = Test.Test.Load(ForceLoadTest);
                        ForceLoadTest = null;
                    } else
                    {
                        if (AutoCreateTest)
                        {
                            CreateDefaultTest();
                            DocumentManager.CloseAllDocuments();
                            // SaveTestAs runs after CloseAllDocuments, with the new default test
                            // still current.
                            SaveTestAs(ForceLoadTest);
                            CurrentTest = CurrentTest;
                            Methodology.CurrentMethodology.OnNewTestCreated(CurrentTest);
                            ForceLoadTest = null;
                        }
                    }
                }

                // The MRU entry is only a fallback, used when no test was chosen above, LoadMRU
                // returned a non-empty string and the setting allows it.
                if (null == CurrentTest && null != loadMruData && loadMruData.Length > 0 && Util.Settings.LoadLastTestOnStartup)
                {
                    CurrentTest = Test.Test.Load(loadMruData);
                }

                // Makes sure a test is current before ApplyUserSettings, which reads
                // DocumentManager.CurrentTest.UserSettings.
                if (null == CurrentTest) {
                    CreateDefaultTest();
                }

                if (Util.Settings.ShowStartPageOnStartup)
                {
                    ShowStartPage();                    
                }

                ApplyUserSettings();

                SourceEditor.OnWarning += new Editor.WarningEvent(this.WarningsView_OnWarning);
                SourceEditor.OnActivateWarningView += new Editor.ActivateWarningViewEvent(this.WarningsView_OnActivateWarningView);

                // ForceLoadTest is still set here only when it was not loaded as a test and
                // AutoCreateTest was off; such a path is then opened as a plain file in the editor
                // if it exists.
                if (null != ForceLoadTest)
                {
                    if (File.Exists(ForceLoadTest))
                    {
                        OpenFileInEditor(ForceLoadTest);
                    }
                }
            } catch (Exception ex) {    
                log.Error("Problems loading test:", ex);
            }

            // These run outside the try, so the watch and locals panes start closed even when
            // loading failed.
            ultraDockManager.ControlPanes[watchView].Close();
            ultraDockManager.ControlPanes[localsView].Close();

            this.BringToFront();            
            this.Activate();

            log.Info("Application loaded");
        }


        /// <summary>
        /// For each ButtonTool, looks up branded images by key; a tool keyed "Play" asks for
        /// "Tool.Play16.png" and "Tool.Play32.png". An image is replaced only when Brand.I returns
        /// non-null, and other tool types are skipped.
        /// </summary>
        private void LoadBrandedImages()
        {
            string sFilenameSmall = string.Empty;
            string sFilenameLarge = string.Empty;
            foreach (ToolBase ti in this.ultraToolbarsManager.Tools)
            {
                if (ti is ButtonTool)
                {
                    ButtonTool bt = ti as ButtonTool;
                    sFilenameSmall = String.Format("Tool.{0}16.png", bt.Key);
                    sFilenameLarge = String.Format("Tool.{0}32.png", bt.Key);

                    Image img16 = Brand.I(sFilenameSmall);
                    Image img32 = Brand.I(sFilenameLarge);

                    if (img16 != null) bt.SharedProps.AppearancesSmall.Appearance.Image = img16;
                    if (img32 != null) bt.SharedProps.AppearancesLarge.Appearance.Image = img32;
                }
            }
        }

        /// <summary>
        /// Compares opt with the string form of each DataValue; "" + null gives "", so an item with
        /// a null value matches an empty opt. Returns null when nothing matches.
        /// </summary>
        private static ValueListItem FindComboBox(ComboBoxTool cbt, string opt)
        {
            foreach (ValueListItem item in cbt.ValueList.ValueListItems)
            {
                if (opt == ("" + item.DataValue))
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// A saved DebugMode that is not in the combo's list is replaced by "NoDebugger", so the
        /// combo never shows an unknown mode. Verbose is assigned without that check, defaulting to
        /// "1".
        /// </summary>
        private void ApplyUserSettings()
        {
            ComboBoxTool dm = (ComboBoxTool)this.ultraToolbarsManager.Tools["DebugMode"];
            string setting = DocumentManager.CurrentTest.UserSettings.Debugger.Get("DebugMode", "NoDebugger");
            if (null != FindComboBox(dm, setting))
            {
                dm.Value = setting;
            } else
            {
                dm.Value = "NoDebugger";
            }
            ComboBoxTool vr = (ComboBoxTool)this.ultraToolbarsManager.Tools["Verbose"];
            vr.Value = DocumentManager.CurrentTest.UserSettings.Debugger.Get("Verbose", "1");
        }



        /// <summary>
        /// The path is taken relative to EnginePath. BeginInvoke queues the work onto the form's
        /// thread and returns without waiting.
        /// </summary>
        private void HtmlView_OnOpenTest(string path)
        {
            UIDelegate del = delegate ()
            {
                DoOpenTest(Path.Combine(EnginePath, path));
            };
            this.BeginInvoke(del);
        }

        /// <summary>
        /// The combined path is normalised and must lie under EnginePath, or an ArgumentException
        /// is raised and reported in the message box. The working directory is the directory part
        /// of EnginePath.
        /// </summary>
        private void HtmlView_OnOpenFile(string path)
        {
            UIDelegate del = delegate ()
            {
                try {
                    string filePath = Path.Combine(EnginePath, path);
                    if (!IsInsideFolder(EnginePath, filePath))
                    {
                        throw new ArgumentException("The file is outside of the engine folder.");
                    }
                    System.Diagnostics.ProcessStartInfo si = new System.Diagnostics.ProcessStartInfo(filePath);
                    si.WorkingDirectory = Path.GetDirectoryName(EnginePath);
                    System.Diagnostics.Process.Start(si);
                } catch (Exception ex)
                {
                    MessageBox.Show("Error trying to open a file: " + Path.Combine(EnginePath, path) + "\n" + ex.Message, "GarneLin");
                }
            };
            this.BeginInvoke(del);
        }

        /// <summary>
        /// GetFullPath resolves ".." segments before the check, and the trailing separator keeps
        /// "C:\eng" from matching "C:\engine2\x". For example, base "C:\eng" with "C:\eng\..\x.txt"
        /// gives "C:\x.txt", which does not start with "C:\eng\", so the result is false. An empty
        /// base means the current directory, and the base folder itself is not counted as inside.
        /// </summary>
        private static bool IsInsideFolder(string baseFolder, string path)
        {
            string root = Path.GetFullPath(string.IsNullOrEmpty(baseFolder) ? "." : baseFolder);
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                root += Path.DirectorySeparatorChar;
            }
            string full = Path.GetFullPath(path);
            return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        private void HtmlView_OnOpenTopic(string path)
        {
            UIDelegate del = delegate ()
            {
                // Builds an mk:@MSITStore URL: the CHM path under EnginePath, StudioHelpPath and
                // the brand's file name, then "::/" and the topic path, shown in the start page
                // browser.
                string htmlHelpUrl = @"mk:@MSITStore:" + Path.Combine(EnginePath, Path.Combine(Util.Settings.StudioHelpPath, Brand.S("PathToHelpChm"))) + @"::/" + path;
                try
                {
                    startPage.Navigate(htmlHelpUrl);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error trying to open a topic: " + path + "\n" + ex.Message, "GarneLin");
                }
            };
            this.BeginInvoke(del);
        }

        /// <summary>
        /// Opens the topic in the external HTML Help viewer; unlike OnOpenTopic, the CHM path here
        /// is not combined with EnginePath.
        /// </summary>
        private void HtmlView_OnOpenTopicExt(string path)
        {
            UIDelegate del = delegate ()
            {
                try {
                    Help.ShowHelp(this, Path.Combine(Util.Settings.StudioHelpPath, Brand.S("PathToHelpChm")), HelpNavigator.Topic, path);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error trying to open a topic: " + path + "\n" + ex.Message, "GarneLin");
                }
            };
            this.BeginInvoke(del);
        }

        /// <summary>
        /// Start page commands take the same route as toolbar commands, InvokeGlobalCommand with
        /// the current test.
        /// </summary>
        private void HtmlView_OnStartPageCommand(string command)
        {
            UIDelegate del = delegate ()
            {
                InvokeGlobalCommand(command, CurrentTest);
            };
            this.BeginInvoke(del);
        }

        #region WarningView Events

        /// <summary>
        /// A null line clears the warnings view and any other line is appended. Both Test and
        /// SourceEditor warnings are routed here.
        /// </summary>
        private void WarningsView_OnWarning(string line)
        {
            UIDelegate del = delegate ()
            {
                if (line == null)
                {
                    warningsView.LoadText("");
                }
                else
                {
                    warningsView.OutputView_AppendLine(line);
                }
            };
            this.BeginInvoke(del);
        }

        /// <summary>
        /// Selects the warnings pane's tab inside its parent group before activating it, so the
        /// pane comes to the front even when it shares a group with other panes.
        /// </summary>
        private void WarningsView_OnActivateWarningView()
        {
            UIDelegate del = delegate ()
            {
                DockableControlPane pane = ultraDockManager.ControlPanes[warningsView];

                pane.Parent.SelectedTabIndex = pane.Index;
                pane.Activate();
            };
            this.BeginInvoke(del);
        }

        #endregion

        private void testTree_ItemSelected(TestItem e)
        {
            testItemProperties.ShowObject(e);
        }

        private void objectTree_ItemSelected(object op)
        {
            testItemProperties.ShowObject(op);
        }

        private void outputView_FileLineClicked(string name, int x, int y)
        {
            DocumentEditor de = OpenFileInEditor(name);
            if (de != null)
            {
                de.GoTo(x, y);
            }
        }

        /// <summary>
        /// Evaluates only while the debugger is started and not busy. A null, empty or whitespace
        /// result becomes null, so callers get no value rather than a blank one.
        /// </summary>
        string TooltipResolver.Resolve(string expr)
        {
            if (debugger.Started && !debugger.Busy)
            {
                string value = debugger.EvalExpression(expr);
                if (value != null && value.Trim().Length > 0)
                {
                    return value;
                }
            }

            return null;
        }

        /// <summary>
        /// Reloads the repository of the test held by testSettings.
        /// </summary>
        private void objectTree_TreeRefreshed()
        {
            log.Info("Refresh tree");
            testSettings.Test.ReloadRepository();
            log.Info("Tree refreshed");
        }

        private void objectTree_FlashObject(string objName)
        {
            DoFlashObject(objName, null);
        }

        private void objectTree_PrototypeObject(string objName)
        {
            MessageBox.Show("Object Prototype Dialog");
        }

        /// <summary>
        /// Maps the DebugMode combo to an engine switch: "ExternalDebugger" gives "//X",
        /// "ErrorExternalDebugger" gives "//D", and any other value gives none. The arguments are
        /// the switch, the quoted script path, the common parameters and then args. The engine runs
        /// in the script's folder, whose out.log and err.log are loaded afterwards.
        /// </summary>
        private void DoInvokeEngine(string entryPoint, string args, string cmdName)
        {
            string sDebugModeOpts = "" + ((ComboBoxTool)this.ultraToolbarsManager.Tools["DebugMode"]).Value;
            string debugParam = "";
            if (sDebugModeOpts == "ExternalDebugger")
            {
                debugParam = "//X";
            }

            if (sDebugModeOpts == "ErrorExternalDebugger")
            {
                debugParam = "//D";
            }

            string commonParams = GetCommonCommandLineParams(CurrentTest);

            System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo(Path.Combine(EnginePath, entryPoint));
            startInfo.Arguments = debugParam + " \"" + CurrentTest.GetScriptPath() + "\" " + commonParams + args;
            startInfo.WorkingDirectory = System.IO.Path.GetDirectoryName(CurrentTest.GetScriptPath());
            startInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Minimized;

            

            // The window state is saved before minimising so it can be put back after the engine
            // exits.
            FormWindowState formWindowState = this.WindowState;
            this.WindowState = FormWindowState.Minimized;

            DumpStartInfo(startInfo, cmdName);
            System.Diagnostics.Process engineProcess = System.Diagnostics.Process.Start(startInfo);
            // Blocks the form's thread until the engine process exits, so the logs are read only
            // after they are complete.
            engineProcess.WaitForExit();
            
            LoadOutput(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(CurrentTest.GetScriptPath()), "out.log"));
            LoadError(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(CurrentTest.GetScriptPath()), "err.log"));

            this.WindowState = formWindowState;  // preserve state
            new AltaTra.HWNDWrapper(this.Handle).Restore();
            Activate();
        }

        /// <summary>
        /// Passes the object name as a quoted -eval assignment. The locator id is added only when
        /// non-empty, and "" + null treats null as empty; for "btnOk" and "2" the arguments are
        /// "-eval:g_flashObject='btnOk'" and "-eval:g_flashObjectLocatorId=2". The flash is run
        /// through play.bat.
        /// </summary>
        private void DoFlashObject(string objName, string locatorId)
        {
            string additionalArgsFlash = " \"-eval:g_flashObject='" + objName + "'\"";
            if (("" + locatorId).Length > 0)
            {
                additionalArgsFlash += " \"-eval:g_flashObjectLocatorId=" + locatorId + "\" ";
            }

            DoInvokeEngine("play.bat", additionalArgsFlash, "flash.cmd");
        }

        /// <summary>
        /// Runs record.bat, adding the merge flag for the learn-alternatives case. Because
        /// DoInvokeEngine waits for the engine, the object tree reload sees the relearned result.
        /// </summary>
        private void DoRelearnObject(string objName, bool merge)
        {
            string args = " \"-eval:g_relearnObject='" + objName + "'\"";
            if (merge)
            {
                args += " \"-eval:g_relearnObjectMerge=true\" ";
            }
            
            DoInvokeEngine("record.bat", args, "relearn.cmd");
            objectTree.Reload();
        }

        /// <summary>
        /// FlashObject uses itemId as the object name. FlashObjectLocator uses objectId as the name
        /// and itemId as the locator. Both relearn actions use objectId. Unknown action ids are
        /// ignored.
        /// </summary>
        private void Repository_OnRepositoryAction(Repository rep, string actionId, string itemId, string objectId, string newId, string itemPath)
        {
            if (actionId == "FlashObject")
            {
                DoFlashObject(itemId, null);
                return;
            }

            if (actionId == "FlashObjectLocator")
            {
                DoFlashObject(objectId, itemId);
                return;
            }

            if (actionId == "RelearnObject")
            {
                DoRelearnObject(objectId, false);
                return;
            }

            if (actionId == "LearnAlternativesObject")
            {
                DoRelearnObject(objectId, true);
                return;
            }
        }

        /// <summary>
        /// On hovering a pane caption, the shared context menu is attached to the pane's control if
        /// that control has none. The pane is stored in the first item's Tag, checked when
        /// unpinned, so the menu acts on the pane last hovered.
        /// </summary>
        private void ultraDockManager_MouseEnterElement(object sender, UIElementEventArgs e)
        {
            UIElement el = e.Element;
            if (el != null)
            {
                if (el is PaneCaptionUIElement)
                {
                    DockableControlPane p = (DockableControlPane) el.GetContext();
                    if (p != null)
                    {
                        if (p.Element.Control.ContextMenuStrip == null)
                        {
                            p.Element.Control.ContextMenuStrip = contextMenuDockablePane;
                        }
                        contextMenuDockablePane.Items[0].Tag = p;
                        ((ToolStripMenuItem) contextMenuDockablePane.Items[0]).Checked = !p.Pinned;
                    }
                }
            }
        }

        /// <summary>
        /// Uses the pane stored by MouseEnterElement and toggles the pin state of its parent,
        /// unpinning when pinned and pinning otherwise.
        /// </summary>
        private void autoHideToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (sender is ToolStripMenuItem)
            {
                object oTag = ((ToolStripMenuItem)sender).Tag;
                if (oTag != null)
                {
                    if (oTag is DockableControlPane)
                    {
                        DockableControlPane p = (DockableControlPane) oTag;
                        if (p.Pinned)
                        {
                            p.Parent.Unpin();
                        } else
                        {
                            p.Parent.Pin();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only file drops are accepted, as copies; anything else shows the no-drop effect.
        /// </summary>
        private void MainForm_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;            
            }
        }

        /// <summary>
        /// Each dropped entry is opened in the editor. The try wraps the whole loop, so a failure
        /// on one file is logged at debug level and the files after it are not opened.
        /// </summary>
        private void MainForm_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                Array droppedFiles = (Array)e.Data.GetData(DataFormats.FileDrop);

                if (null != droppedFiles)
                {
                    String path;
                    foreach (object droppedFile in droppedFiles)
                    {
                        path = "" + droppedFile;
                        OpenFileInEditor(path);
                    }
                }
            } catch (Exception ex)
            {
                log.Debug("Error in DragDrop function: ", ex);
            }
        }

    #region MainMenu.AddInitialize

        /// <summary>
        /// Only logs the sender before the application menu opens.
        /// </summary>
        private void ultraToolbarsManager_BeforeApplicationMenuDropDown(object sender, System.ComponentModel.CancelEventArgs e)
        {
            log.Debug("Application menu: " + sender);
        }

    #endregion MainMenu.AddInitialize

        /// <summary>
        /// Disposes the designer's component container only when disposing explicitly, then lets
        /// the base Form release the window.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
