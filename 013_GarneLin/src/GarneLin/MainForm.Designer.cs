namespace GarneLin
{
    partial class MainForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedRight, new System.Guid("f1bb3bae-ad5a-4db2-b37b-29a68b980c84"));
            Infragistics.Win.UltraWinDock.DockableGroupPane dockableGroupPane1 = new Infragistics.Win.UltraWinDock.DockableGroupPane(new System.Guid("468d99b4-dfdf-4ef1-9df8-c4a79edede72"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("f1bb3bae-ad5a-4db2-b37b-29a68b980c84"), -1);
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("dcb5353e-31cb-4d5e-86db-6c3f8069c7fa"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("468d99b4-dfdf-4ef1-9df8-c4a79edede72"), -1);
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("f541fd32-cf8a-415c-aeeb-6d4bc159bbe6"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("468d99b4-dfdf-4ef1-9df8-c4a79edede72"), -1);
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane3 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("916b22d6-3765-4022-b05c-add104d9c862"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("468d99b4-dfdf-4ef1-9df8-c4a79edede72"), -1);
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane4 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("76c5395e-0de0-4484-909b-3598093138c1"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("f1bb3bae-ad5a-4db2-b37b-29a68b980c84"), -1);
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane2 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedBottom, new System.Guid("69d0fd2b-0636-4b82-b33c-9769c4fa6238"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane5 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("7cab41ef-1586-418c-a23d-2b2b515aa135"), new System.Guid("8ba60f84-1c06-4354-a029-518c657eb7e3"), -1, new System.Guid("69d0fd2b-0636-4b82-b33c-9769c4fa6238"), 0);
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane6 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("61a7e7a5-b54a-4cf4-a626-12743dcec950"), new System.Guid("8ba60f84-1c06-4354-a029-518c657eb7e3"), -1, new System.Guid("69d0fd2b-0636-4b82-b33c-9769c4fa6238"), 1);
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane7 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("4470dff4-b316-4ee1-9aeb-ee01a774defd"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("69d0fd2b-0636-4b82-b33c-9769c4fa6238"), -1);
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane8 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("7fbe33a9-2035-45de-9ac9-c996ac29830e"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("69d0fd2b-0636-4b82-b33c-9769c4fa6238"), -1);
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane9 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("a8a42e99-2c54-48cf-8c8d-10c5e0fc1df9"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("69d0fd2b-0636-4b82-b33c-9769c4fa6238"), -1);
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane10 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("81d7091a-cfc1-45a5-8615-fd08a6b6ec4b"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("69d0fd2b-0636-4b82-b33c-9769c4fa6238"), 0);
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane3 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("8ba60f84-1c06-4354-a029-518c657eb7e3"));
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel statusBarPanelProgressBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel statusBarPanelStatus = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel statusBarPanelName = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolSaveTest = new Infragistics.Win.UltraWinToolbars.ButtonTool("Save Test");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolRecord = new Infragistics.Win.UltraWinToolbars.ButtonTool("Record");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolPlay = new Infragistics.Win.UltraWinToolbars.ButtonTool("Play");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolNewTest = new Infragistics.Win.UltraWinToolbars.ButtonTool("New Test");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolOpenTest = new Infragistics.Win.UltraWinToolbars.ButtonTool("Open Test");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolOpenFile = new Infragistics.Win.UltraWinToolbars.ButtonTool("Open");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolSave = new Infragistics.Win.UltraWinToolbars.ButtonTool("Save Test");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolSaveAs = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTestAs");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolExit = new Infragistics.Win.UltraWinToolbars.ButtonTool("Exit");
            Infragistics.Win.UltraWinToolbars.LabelTool labelToolRecentProjects = new Infragistics.Win.UltraWinToolbars.LabelTool("Recent Tests");
            Infragistics.Win.UltraWinToolbars.ListTool listToolMru = new Infragistics.Win.UltraWinToolbars.ListTool("MRU");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolEngineFolder = new Infragistics.Win.UltraWinToolbars.ButtonTool("EngineSSTEST");
            Infragistics.Win.UltraWinToolbars.ContextualTabGroup ContextualTabGroupLibraries = new Infragistics.Win.UltraWinToolbars.ContextualTabGroup("Main");
            Infragistics.Win.UltraWinToolbars.ContextualTabGroup ContextualTabGroupResources = new Infragistics.Win.UltraWinToolbars.ContextualTabGroup("Debug");
            Infragistics.Win.UltraWinToolbars.RibbonTab RibbonTabHome = new Infragistics.Win.UltraWinToolbars.RibbonTab("Test");
            Infragistics.Win.UltraWinToolbars.RibbonGroup GroupTestFiles = new Infragistics.Win.UltraWinToolbars.RibbonGroup("GroupTestFiles");
            Infragistics.Win.UltraWinToolbars.ButtonTool ToolRibbonSaveTest = new Infragistics.Win.UltraWinToolbars.ButtonTool("Save Test");
            Infragistics.Win.UltraWinToolbars.ButtonTool ToolRibbonOpenTest = new Infragistics.Win.UltraWinToolbars.ButtonTool("Open Test");
            Infragistics.Win.UltraWinToolbars.ButtonTool ToolRibbonSaveAs = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTestAs");
            Infragistics.Win.UltraWinToolbars.RibbonGroup GroupRecording = new Infragistics.Win.UltraWinToolbars.RibbonGroup("GroupRecording");
            Infragistics.Win.UltraWinToolbars.ButtonTool ToolRibbonRecord = new Infragistics.Win.UltraWinToolbars.ButtonTool("Record");
            Infragistics.Win.UltraWinToolbars.RibbonGroup GroupDebugging = new Infragistics.Win.UltraWinToolbars.RibbonGroup("GroupDebugging");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxToolDebugMode = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("DebugMode");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxToolVerbose = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Verbose");
            Infragistics.Win.UltraWinToolbars.RibbonGroup GroupExecuting = new Infragistics.Win.UltraWinToolbars.RibbonGroup("GroupExecuting");
            Infragistics.Win.UltraWinToolbars.ButtonTool ToolRibbonPlay = new Infragistics.Win.UltraWinToolbars.ButtonTool("Play");
            Infragistics.Win.UltraWinToolbars.RibbonGroup GroupTools = new Infragistics.Win.UltraWinToolbars.RibbonGroup("GroupTools");
            Infragistics.Win.UltraWinToolbars.ButtonTool ToolRibbonObjectSpy = new Infragistics.Win.UltraWinToolbars.ButtonTool("Spy");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolAppSettings = new Infragistics.Win.UltraWinToolbars.ButtonTool("AppSettings");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolFind = new Infragistics.Win.UltraWinToolbars.ButtonTool("Find in Files");
            Infragistics.Win.UltraWinToolbars.RibbonGroup GroupHelp = new Infragistics.Win.UltraWinToolbars.RibbonGroup("HelpGroup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolHelpCommands = new Infragistics.Win.UltraWinToolbars.ButtonTool("Help");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolHelpSearch = new Infragistics.Win.UltraWinToolbars.ButtonTool("SearchHelp");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolHelpIndex = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpIndex");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolHelpAbout = new Infragistics.Win.UltraWinToolbars.ButtonTool("About");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolHelpStartPage = new Infragistics.Win.UltraWinToolbars.ButtonTool("StartPage");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolHelpKeyActivation = new Infragistics.Win.UltraWinToolbars.ButtonTool("Activation");
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTabTools = new Infragistics.Win.UltraWinToolbars.RibbonTab("Debugger");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroupResources = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Debugger");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolDebugfRun = new Infragistics.Win.UltraWinToolbars.ButtonTool("Debug.Run");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolDebugfStepIn = new Infragistics.Win.UltraWinToolbars.ButtonTool("Debug.StepIn");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolDebugfStepOut = new Infragistics.Win.UltraWinToolbars.ButtonTool("Debug.StepOut");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolDebugfStepOver = new Infragistics.Win.UltraWinToolbars.ButtonTool("Debug.StepOver");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolDebugfStop = new Infragistics.Win.UltraWinToolbars.ButtonTool("Debug.Stop");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolDebugfBreak = new Infragistics.Win.UltraWinToolbars.ButtonTool("Debug.Break");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolSave = new Infragistics.Win.UltraWinToolbars.ButtonTool("Save Test");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolRecord = new Infragistics.Win.UltraWinToolbars.ButtonTool("Record");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolPlay = new Infragistics.Win.UltraWinToolbars.ButtonTool("Play");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolRecordLearn = new Infragistics.Win.UltraWinToolbars.ButtonTool("Record");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolLearnFilters = new Infragistics.Win.UltraWinToolbars.ButtonTool("Learn");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolTest = new Infragistics.Win.UltraWinToolbars.ButtonTool("Play");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ToolObjectSpy = new Infragistics.Win.UltraWinToolbars.ButtonTool("Spy");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxToolIterations = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Iterations");
            Infragistics.Win.ValueList valueListIterations = new Infragistics.Win.ValueList(0);
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinToolbars.MaskedEditTool editToolReportName = new Infragistics.Win.UltraWinToolbars.MaskedEditTool("Report Name");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolWindowOpen = new Infragistics.Win.UltraWinToolbars.ButtonTool("Open");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolWindowClose = new Infragistics.Win.UltraWinToolbars.ButtonTool("Exit");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolWindowNewPage = new Infragistics.Win.UltraWinToolbars.ButtonTool("New Test");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolWindowSave = new Infragistics.Win.UltraWinToolbars.ButtonTool("Save Test");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolWindowOpenPage = new Infragistics.Win.UltraWinToolbars.ButtonTool("Open Test");
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolWindowOptions = new Infragistics.Win.UltraWinToolbars.ButtonTool("AppSettings");
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolWindowSaveAs = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTestAs");
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.LabelTool labelToolWindowRecentPages = new Infragistics.Win.UltraWinToolbars.LabelTool("Recent Tests");
            Infragistics.Win.UltraWinToolbars.ListTool listToolWindowMru = new Infragistics.Win.UltraWinToolbars.ListTool("MRU");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolHelpCommands1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Help");
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolHelpSearch1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SearchHelp");
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolHelpIndex1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpIndex");
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolWindowNewPage1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CreateTest");
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolDebugModeValue = new Infragistics.Win.UltraWinToolbars.ButtonTool("RunWithDebugger");
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolFind1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Find in Files");
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolWindowRecord = new Infragistics.Win.UltraWinToolbars.ButtonTool("Debug Recording");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolWindowTest = new Infragistics.Win.UltraWinToolbars.ButtonTool("Debug Play");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolDebugfRun1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Debug.Run");
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolDebugfStepIn1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Debug.StepIn");
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolDebugfStepOut1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Debug.StepOut");
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolDebugfStepOver1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Debug.StepOver");
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolDebugfStop1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Debug.Stop");
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolDebugBreak = new Infragistics.Win.UltraWinToolbars.ButtonTool("Debug.Break");
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolWindowSaveAll = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveAll");
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolDebugModeCurrent = new Infragistics.Win.UltraWinToolbars.ButtonTool("Debug Current");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxToolDebugMode1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("DebugMode");
            Infragistics.Win.ValueList valueListDebugMode = new Infragistics.Win.ValueList(0);
            Infragistics.Win.ValueListItem NoDebugger = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem InternalDebugger = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ExternalDebugger = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ExternalDebuggerOnError = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxToolVerbose1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Verbose");
            Infragistics.Win.ValueList valueListVerbose = new Infragistics.Win.ValueList(0);
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolAdvanced = new Infragistics.Win.UltraWinToolbars.ButtonTool("MenuAdvanced");
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolEngineFolder1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EngineSSTEST");
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolWindowAbout = new Infragistics.Win.UltraWinToolbars.ButtonTool("About");
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool toolStartPage = new Infragistics.Win.UltraWinToolbars.ButtonTool("StartPage");
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool toolKeyActivation = new Infragistics.Win.UltraWinToolbars.ButtonTool("Activation");
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolAddEngine = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Engine");
            this.testTree = new GarneLin.Test.TestTree();
            this.testSettings = new GarneLin.Test.TestSettings();
            this.objectTree = new GarneLin.Test.ObjectTree();
            this.testItemProperties = new GarneLin.Test.TestItemProperties();
            this.localsView = new GarneLin.Debugger.Views.LocalsView();
            this.watchView = new GarneLin.Debugger.Views.WatchView();
            this.outputLogView = new GarneLin.Editor.OutputView();
            this.warningsView = new GarneLin.Editor.OutputView();
            this.errorView = new GarneLin.Editor.OutputView();
            this.findInFilesView = new GarneLin.Editor.OutputView();
            this.imageListTree = new System.Windows.Forms.ImageList(this.components);
            this.ultraDockManager = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._MainFormUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._MainFormUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._MainFormUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._MainFormUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._MainFormAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.ultraTabbedMdiManager = new Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager(this.components);
            this.imageListToolbarLarge = new System.Windows.Forms.ImageList(this.components);
            this.imageListToolbarSmall = new System.Windows.Forms.ImageList(this.components);
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveTestDialog = new System.Windows.Forms.SaveFileDialog();
            this.openTestDialog = new System.Windows.Forms.OpenFileDialog();
            this.ultraStatusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.dockableWindowErrorView = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.contextMenuDockablePane = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.autoHideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripTabs = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.windowDockingAreaBottomLine = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow5 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindowErrors = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindowTestProperties = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindowOutputLogView = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindowWarningsView = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.windowDockingArea2 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindowWarnings = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow4 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow3 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this._MainForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._MainForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._MainForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._MainForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.windowDockingAreaLeft = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.helpProvider = new CustomHelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabbedMdiManager)).BeginInit();
            this.contextMenuDockablePane.SuspendLayout();
            this.windowDockingAreaBottomLine.SuspendLayout();
            this.dockableWindow2.SuspendLayout();
            this.dockableWindow5.SuspendLayout();
            this.dockableWindowErrors.SuspendLayout();
            this.dockableWindowTestProperties.SuspendLayout();
            this.dockableWindowOutputLogView.SuspendLayout();
            this.dockableWindowWarningsView.SuspendLayout();
            this.windowDockingArea2.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.dockableWindowWarnings.SuspendLayout();
            this.dockableWindow4.SuspendLayout();
            this.dockableWindow3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager)).BeginInit();
            this.SuspendLayout();
            // 
            // testTree
            // 
            this.testTree.Location = new System.Drawing.Point(0, 18);
            this.testTree.Name = "testTree";
            this.testTree.RootFolder = null;
            this.testTree.Size = new System.Drawing.Size(539, 138);
            this.testTree.TabIndex = 34;
            this.testTree.ItemSelected += new GarneLin.Test.SelectEventHandler(this.testTree_ItemSelected);
            // 
            // testSettings
            // 
            this.testSettings.Location = new System.Drawing.Point(0, 18);
            this.testSettings.Name = "testSettings";
            this.testSettings.Size = new System.Drawing.Size(558, 60);
            this.testSettings.TabIndex = 34;
            this.testSettings.Test = null;
            // 
            // objectTree
            // 
            this.objectTree.Location = new System.Drawing.Point(0, 18);
            this.objectTree.Name = "objectTree";
            this.objectTree.Size = new System.Drawing.Size(197, 281);
            this.objectTree.TabIndex = 51;
            this.objectTree.TreeRefreshed += new GarneLin.Test.ObjectTreeRefreshHandler(this.objectTree_TreeRefreshed);
            this.objectTree.PrototypeObject += new GarneLin.Test.ObjectTreePrototypeObject(this.objectTree_PrototypeObject);
            this.objectTree.FlashObject += new GarneLin.Test.ObjectTreeFlashObject(this.objectTree_FlashObject);
            this.objectTree.ItemSelected += new GarneLin.Test.ObjectSelectEventHandler(this.objectTree_ItemSelected);
            // 
            // testItemProperties
            // 
            this.testItemProperties.Location = new System.Drawing.Point(0, 18);
            this.testItemProperties.Name = "testItemProperties";
            this.testItemProperties.Size = new System.Drawing.Size(197, 185);
            this.testItemProperties.TabIndex = 43;
            // 
            // localsView
            // 
            this.localsView.AutoSize = true;
            this.localsView.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.localsView.Location = new System.Drawing.Point(0, 18);
            this.localsView.Name = "localsView";
            this.localsView.Size = new System.Drawing.Size(558, 60);
            this.localsView.TabIndex = 58;
            // 
            // watchView
            // 
            this.watchView.Location = new System.Drawing.Point(0, 18);
            this.watchView.Name = "watchView";
            this.watchView.Size = new System.Drawing.Size(558, 60);
            this.watchView.TabIndex = 59;
            // 
            // outputLogView
            // 
            this.outputLogView.Location = new System.Drawing.Point(0, 18);
            this.outputLogView.Name = "outputLogView";
            this.outputLogView.Size = new System.Drawing.Size(539, 138);
            this.outputLogView.TabIndex = 30;
            this.outputLogView.OutputDoubleClicked += new GarneLin.Editor.SelectEventHandler(this.outputView_FileLineClicked);
            // 
            // warningsView
            // 
            this.warningsView.Location = new System.Drawing.Point(0, 18);
            this.warningsView.Name = "warningsView";
            this.warningsView.Size = new System.Drawing.Size(197, 148);
            this.warningsView.TabIndex = 51;
            this.warningsView.OutputDoubleClicked += new GarneLin.Editor.SelectEventHandler(this.outputView_FileLineClicked);
            // 
            // errorView
            // 
            this.errorView.Location = new System.Drawing.Point(0, 18);
            this.errorView.Name = "errorView";
            this.errorView.Size = new System.Drawing.Size(197, 281);
            this.errorView.TabIndex = 51;
            this.errorView.OutputDoubleClicked += new GarneLin.Editor.SelectEventHandler(this.outputView_FileLineClicked);
            // 
            // findInFilesView
            // 
            this.findInFilesView.Location = new System.Drawing.Point(0, 18);
            this.findInFilesView.Name = "findInFilesView";
            this.findInFilesView.Size = new System.Drawing.Size(197, 208);
            this.findInFilesView.TabIndex = 51;
            this.findInFilesView.OutputDoubleClicked += new GarneLin.Editor.SelectEventHandler(this.outputView_FileLineClicked);
            // 
            // imageListTree
            // 
            this.imageListTree.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTree.ImageStream")));
            this.imageListTree.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListTree.Images.SetKeyName(0, "IE16.png");
            this.imageListTree.Images.SetKeyName(1, "Btn16.png");
            this.imageListTree.Images.SetKeyName(2, "Edt16.png");
            // 
            // dockAreaPane1
            // 
            dockAreaPane1.DockedBefore = new System.Guid("69d0fd2b-0636-4b82-b33c-9769c4fa6238");
            dockableGroupPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dockableControlPane1.Control = this.testTree;
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(299, 196, 150, 150);
            dockableControlPane1.Size = new System.Drawing.Size(100, 100);
            dockableControlPane1.Text = "Test Files";
            dockableControlPane2.Control = this.testSettings;
            dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(332, 226, 150, 150);
            dockableControlPane2.Size = new System.Drawing.Size(100, 100);
            dockableControlPane2.Text = "Settings";
            dockableControlPane3.Control = this.objectTree;
            dockableControlPane3.OriginalControlBounds = new System.Drawing.Rectangle(0, 76, 150, 150);
            dockableControlPane3.Size = new System.Drawing.Size(100, 100);
            dockableControlPane3.Text = "Object Tree";
            dockableGroupPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1,
            dockableControlPane2,
            dockableControlPane3});
            dockableGroupPane1.SelectedTabIndex = 2;
            dockableGroupPane1.Size = new System.Drawing.Size(187, 223);
            dockableControlPane4.Control = this.testItemProperties;
            dockableControlPane4.OriginalControlBounds = new System.Drawing.Rectangle(269, 204, 150, 150);
            dockableControlPane4.Size = new System.Drawing.Size(100, 142);
            dockableControlPane4.Text = "Properties";
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableGroupPane1,
            dockableControlPane4});
            dockAreaPane1.Size = new System.Drawing.Size(197, 529);
            // 
            // dockAreaPane2
            // 
            dockAreaPane2.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dockAreaPane2.DockedBefore = new System.Guid("8ba60f84-1c06-4354-a029-518c657eb7e3");
            dockableControlPane5.Control = this.localsView;
            dockableControlPane5.OriginalControlBounds = new System.Drawing.Rectangle(354, 210, 150, 150);
            dockableControlPane5.Size = new System.Drawing.Size(100, 100);
            dockableControlPane5.Text = "Variables";
            dockableControlPane6.Control = this.watchView;
            dockableControlPane6.OriginalControlBounds = new System.Drawing.Rectangle(437, 247, 150, 150);
            dockableControlPane6.Size = new System.Drawing.Size(100, 100);
            dockableControlPane6.Text = "Watch";
            dockableControlPane7.Control = this.outputLogView;
            dockableControlPane7.OriginalControlBounds = new System.Drawing.Rectangle(391, 262, 150, 150);
            dockableControlPane7.Size = new System.Drawing.Size(100, 100);
            dockableControlPane7.Text = "Output";
            dockableControlPane8.Control = this.warningsView;
            dockableControlPane8.OriginalControlBounds = new System.Drawing.Rectangle(379, 231, 307, 60);
            dockableControlPane8.Size = new System.Drawing.Size(100, 100);
            dockableControlPane8.Text = "Warnings";
            dockableControlPane9.Control = this.errorView;
            dockableControlPane9.OriginalControlBounds = new System.Drawing.Rectangle(337, 231, 307, 60);
            dockableControlPane9.Size = new System.Drawing.Size(100, 100);
            dockableControlPane9.Text = "Errors";
            dockableControlPane10.Control = this.findInFilesView;
            dockableControlPane10.OriginalControlBounds = new System.Drawing.Rectangle(323, 242, 307, 60);
            dockableControlPane10.Size = new System.Drawing.Size(100, 100);
            dockableControlPane10.Text = "Find Results";
            dockAreaPane2.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockableControlPane[] {
            dockableControlPane5,
            dockableControlPane6,
            dockableControlPane7,
            dockableControlPane8,
            dockableControlPane9,
            dockableControlPane10});
            dockAreaPane2.SelectedTabIndex = 2;
            dockAreaPane2.Size = new System.Drawing.Size(539, 178);
            // 
            // dockAreaPane3
            // 
            dockAreaPane3.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dockAreaPane3.FloatingLocation = new System.Drawing.Point(469, 297);
            dockAreaPane3.Size = new System.Drawing.Size(558, 95);
            this.ultraDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1,
            dockAreaPane2,
            dockAreaPane3});
            this.ultraDockManager.DragWindowStyle = Infragistics.Win.UltraWinDock.DragWindowStyle.TransparentFloat;
            this.ultraDockManager.HostControl = this;
            this.ultraDockManager.SaveSettingsFormat = Infragistics.Win.SaveSettingsFormat.Binary;
            this.ultraDockManager.ShowCloseButton = false;
            this.ultraDockManager.UseDefaultContextMenus = false;
            this.ultraDockManager.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ultraDockManager_MouseEnterElement);
            // 
            // _MainFormUnpinnedTabAreaLeft
            // 
            this._MainFormUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._MainFormUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this._MainFormUnpinnedTabAreaLeft.Location = new System.Drawing.Point(4, 181);
            this._MainFormUnpinnedTabAreaLeft.Name = "_MainFormUnpinnedTabAreaLeft";
            this._MainFormUnpinnedTabAreaLeft.Owner = this.ultraDockManager;
            this._MainFormUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 529);
            this._MainFormUnpinnedTabAreaLeft.TabIndex = 4;
            // 
            // _MainFormUnpinnedTabAreaRight
            // 
            this._MainFormUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._MainFormUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this._MainFormUnpinnedTabAreaRight.Location = new System.Drawing.Point(745, 181);
            this._MainFormUnpinnedTabAreaRight.Name = "_MainFormUnpinnedTabAreaRight";
            this._MainFormUnpinnedTabAreaRight.Owner = this.ultraDockManager;
            this._MainFormUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 529);
            this._MainFormUnpinnedTabAreaRight.TabIndex = 5;
            // 
            // _MainFormUnpinnedTabAreaTop
            // 
            this._MainFormUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._MainFormUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this._MainFormUnpinnedTabAreaTop.Location = new System.Drawing.Point(4, 181);
            this._MainFormUnpinnedTabAreaTop.Name = "_MainFormUnpinnedTabAreaTop";
            this._MainFormUnpinnedTabAreaTop.Owner = this.ultraDockManager;
            this._MainFormUnpinnedTabAreaTop.Size = new System.Drawing.Size(741, 0);
            this._MainFormUnpinnedTabAreaTop.TabIndex = 6;
            // 
            // _MainFormUnpinnedTabAreaBottom
            // 
            this._MainFormUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._MainFormUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this._MainFormUnpinnedTabAreaBottom.Location = new System.Drawing.Point(4, 710);
            this._MainFormUnpinnedTabAreaBottom.Name = "_MainFormUnpinnedTabAreaBottom";
            this._MainFormUnpinnedTabAreaBottom.Owner = this.ultraDockManager;
            this._MainFormUnpinnedTabAreaBottom.Size = new System.Drawing.Size(741, 0);
            this._MainFormUnpinnedTabAreaBottom.TabIndex = 7;
            // 
            // _MainFormAutoHideControl
            // 
            this._MainFormAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this._MainFormAutoHideControl.Location = new System.Drawing.Point(4, 390);
            this._MainFormAutoHideControl.Name = "_MainFormAutoHideControl";
            this._MainFormAutoHideControl.Owner = this.ultraDockManager;
            this._MainFormAutoHideControl.Size = new System.Drawing.Size(638, 10);
            this._MainFormAutoHideControl.TabIndex = 8;
            // 
            // ultraTabbedMdiManager
            // 
            this.ultraTabbedMdiManager.AllowMaximize = true;
            this.ultraTabbedMdiManager.MdiParent = this;
            this.ultraTabbedMdiManager.TabGroupSettings.ShowTabListButton = Infragistics.Win.DefaultableBoolean.True;
            this.ultraTabbedMdiManager.TabSettings.DisplayFormIcon = Infragistics.Win.DefaultableBoolean.True;
            this.ultraTabbedMdiManager.InitializeContextMenu += new Infragistics.Win.UltraWinTabbedMdi.MdiTabContextMenuEventHandler(this.ultraTabbedMdiManager_InitializeContextMenu);
            this.ultraTabbedMdiManager.InitializeTab += new Infragistics.Win.UltraWinTabbedMdi.MdiTabEventHandler(this.ultraTabbedMdiManager_InitializeTab);
            // 
            // imageListToolbarLarge
            // 
            this.imageListToolbarLarge.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListToolbarLarge.ImageStream")));
            this.imageListToolbarLarge.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListToolbarLarge.Images.SetKeyName(0, "Save.ico");
            this.imageListToolbarLarge.Images.SetKeyName(1, "Folder.ico");
            this.imageListToolbarLarge.Images.SetKeyName(2, "Settings.ico");
            this.imageListToolbarLarge.Images.SetKeyName(3, "Debug.ico");
            this.imageListToolbarLarge.Images.SetKeyName(4, "Record.ico");
            this.imageListToolbarLarge.Images.SetKeyName(5, "Spy.ico");
            this.imageListToolbarLarge.Images.SetKeyName(6, "HelpSearch.ico");
            this.imageListToolbarLarge.Images.SetKeyName(7, "HelpIndex.ico");
            this.imageListToolbarLarge.Images.SetKeyName(8, "Help.ico");
            this.imageListToolbarLarge.Images.SetKeyName(9, "NewTest.ico");
            this.imageListToolbarLarge.Images.SetKeyName(10, "NewFile.ico");
            this.imageListToolbarLarge.Images.SetKeyName(11, "FindInFiles.ico");
            this.imageListToolbarLarge.Images.SetKeyName(12, "Advanced.ico");
            this.imageListToolbarLarge.Images.SetKeyName(13, "SaveTestAs.ico");
            this.imageListToolbarLarge.Images.SetKeyName(14, "Play.ico");
            this.imageListToolbarLarge.Images.SetKeyName(15, "About.ico");
            // 
            // imageListToolbarSmall
            // 
            this.imageListToolbarSmall.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListToolbarSmall.ImageStream")));
            this.imageListToolbarSmall.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListToolbarSmall.Images.SetKeyName(0, "Spy.ico");
            this.imageListToolbarSmall.Images.SetKeyName(1, "Save.ico");
            this.imageListToolbarSmall.Images.SetKeyName(2, "Folder.ico");
            this.imageListToolbarSmall.Images.SetKeyName(3, "Record.ico");
            this.imageListToolbarSmall.Images.SetKeyName(4, "Debug.ico");
            this.imageListToolbarSmall.Images.SetKeyName(5, "Settings.ico");
            this.imageListToolbarSmall.Images.SetKeyName(6, "Help.ico");
            this.imageListToolbarSmall.Images.SetKeyName(7, "Play.ico");
            this.imageListToolbarSmall.Images.SetKeyName(8, "HelpSearch.ico");
            this.imageListToolbarSmall.Images.SetKeyName(9, "HelpIndex.ico");
            this.imageListToolbarSmall.Images.SetKeyName(10, "NewTest.ico");
            this.imageListToolbarSmall.Images.SetKeyName(11, "NewFile.ico");
            this.imageListToolbarSmall.Images.SetKeyName(12, "FindInFiles.ico");
            this.imageListToolbarSmall.Images.SetKeyName(13, "SaveAll.ico");
            this.imageListToolbarSmall.Images.SetKeyName(14, "Advanced.ico");
            this.imageListToolbarSmall.Images.SetKeyName(15, "SaveTestAs.ico");
            this.imageListToolbarSmall.Images.SetKeyName(16, "Run.ico");
            this.imageListToolbarSmall.Images.SetKeyName(17, "StepIn.ico");
            this.imageListToolbarSmall.Images.SetKeyName(18, "StepOut.ico");
            this.imageListToolbarSmall.Images.SetKeyName(19, "StepOver.ico");
            this.imageListToolbarSmall.Images.SetKeyName(20, "Stop.ico");
            this.imageListToolbarSmall.Images.SetKeyName(21, "Breakpoint.ico");
            this.imageListToolbarSmall.Images.SetKeyName(22, "About.ico");
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = "js";
            this.openFileDialog.Filter = "Script Files (*.js)|*.js|All Files|*.*";
            // 
            // saveTestDialog
            // 
            this.saveTestDialog.Filter = "Test Folder|*|Test Files (*.sstest)|*.sstest";
            // 
            // openTestDialog
            // 
            this.openTestDialog.Filter = "Test Files (*.sstest)|*.sstest|All Files|*.*";
            // 
            // ultraStatusBar
            // 
            this.ultraStatusBar.Location = new System.Drawing.Point(0, 710);
            this.ultraStatusBar.Name = "ultraStatusBar";
            statusBarPanelProgressBar.MinWidth = 400;
            statusBarPanelProgressBar.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            statusBarPanelStatus.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            statusBarPanelStatus.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.AutoStatusText;
            statusBarPanelName.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            statusBarPanelName.Text = "Powered by LanviVio";
            statusBarPanelName.WrapText = Infragistics.Win.DefaultableBoolean.False;
            this.ultraStatusBar.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            statusBarPanelProgressBar,
            statusBarPanelStatus,
            statusBarPanelName});
            this.ultraStatusBar.Size = new System.Drawing.Size(749, 23);
            this.ultraStatusBar.TabIndex = 55;
            // 
            // dockableWindowErrorView
            // 
            this.dockableWindowErrorView.Location = new System.Drawing.Point(0, 0);
            this.dockableWindowErrorView.Name = "dockableWindowErrorView";
            this.dockableWindowErrorView.Size = new System.Drawing.Size(0, 0);
            this.dockableWindowErrorView.TabIndex = 67;
            // 
            // contextMenuDockablePane
            // 
            this.contextMenuDockablePane.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.autoHideToolStripMenuItem});
            this.contextMenuDockablePane.Name = "contextMenuDockablePane";
            this.contextMenuDockablePane.Size = new System.Drawing.Size(129, 26);
            // 
            // autoHideToolStripMenuItem
            // 
            this.autoHideToolStripMenuItem.Name = "autoHideToolStripMenuItem";
            this.autoHideToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
            this.autoHideToolStripMenuItem.Text = "&Auto Hide";
            this.autoHideToolStripMenuItem.Click += new System.EventHandler(this.autoHideToolStripMenuItem_Click);
            // 
            // contextMenuStripTabs
            // 
            this.contextMenuStripTabs.Name = "contextMenuStripTabs";
            this.contextMenuStripTabs.Size = new System.Drawing.Size(61, 4);
            // 
            // windowDockingAreaBottomLine
            // 
            this.windowDockingAreaBottomLine.Controls.Add(this.dockableWindowErrorView);
            this.windowDockingAreaBottomLine.Controls.Add(this.dockableWindow2);
            this.windowDockingAreaBottomLine.Controls.Add(this.dockableWindow5);
            this.windowDockingAreaBottomLine.Controls.Add(this.dockableWindowErrors);
            this.windowDockingAreaBottomLine.Controls.Add(this.dockableWindowTestProperties);
            this.windowDockingAreaBottomLine.Dock = System.Windows.Forms.DockStyle.Left;
            this.windowDockingAreaBottomLine.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.windowDockingAreaBottomLine.Location = new System.Drawing.Point(4, 181);
            this.windowDockingAreaBottomLine.Name = "windowDockingAreaBottomLine";
            this.windowDockingAreaBottomLine.Owner = this.ultraDockManager;
            this.windowDockingAreaBottomLine.Size = new System.Drawing.Size(202, 529);
            this.windowDockingAreaBottomLine.TabIndex = 45;
            // 
            // dockableWindow2
            // 
            this.dockableWindow2.Controls.Add(this.testTree);
            this.dockableWindow2.Location = new System.Drawing.Point(-10000, 5);
            this.dockableWindow2.Name = "dockableWindow2";
            this.dockableWindow2.Owner = this.ultraDockManager;
            this.dockableWindow2.Size = new System.Drawing.Size(539, 158);
            this.dockableWindow2.TabIndex = 57;
            // 
            // dockableWindow5
            // 
            this.dockableWindow5.Controls.Add(this.testSettings);
            this.dockableWindow5.Location = new System.Drawing.Point(-10000, 5);
            this.dockableWindow5.Name = "dockableWindow5";
            this.dockableWindow5.Owner = this.ultraDockManager;
            this.dockableWindow5.Size = new System.Drawing.Size(558, 80);
            this.dockableWindow5.TabIndex = 58;
            // 
            // dockableWindowErrors
            // 
            this.dockableWindowErrors.Controls.Add(this.objectTree);
            this.dockableWindowErrors.Location = new System.Drawing.Point(0, 0);
            this.dockableWindowErrors.Name = "dockableWindowErrors";
            this.dockableWindowErrors.Owner = this.ultraDockManager;
            this.dockableWindowErrors.Size = new System.Drawing.Size(197, 301);
            this.dockableWindowErrors.TabIndex = 59;
            // 
            // dockableWindowTestProperties
            // 
            this.dockableWindowTestProperties.Controls.Add(this.testItemProperties);
            this.dockableWindowTestProperties.Location = new System.Drawing.Point(0, 326);
            this.dockableWindowTestProperties.Name = "dockableWindowTestProperties";
            this.dockableWindowTestProperties.Owner = this.ultraDockManager;
            this.dockableWindowTestProperties.Size = new System.Drawing.Size(197, 203);
            this.dockableWindowTestProperties.TabIndex = 60;
            // 
            // dockableWindowOutputLogView
            // 
            this.dockableWindowOutputLogView.Controls.Add(this.localsView);
            this.dockableWindowOutputLogView.Location = new System.Drawing.Point(-10000, 0);
            this.dockableWindowOutputLogView.Name = "dockableWindowOutputLogView";
            this.dockableWindowOutputLogView.Owner = this.ultraDockManager;
            this.dockableWindowOutputLogView.Size = new System.Drawing.Size(197, 163);
            this.dockableWindowOutputLogView.TabIndex = 61;
            // 
            // dockableWindowWarningsView
            // 
            this.dockableWindowWarningsView.Controls.Add(this.watchView);
            this.dockableWindowWarningsView.Location = new System.Drawing.Point(-10000, 5);
            this.dockableWindowWarningsView.Name = "dockableWindowWarningsView";
            this.dockableWindowWarningsView.Owner = this.ultraDockManager;
            this.dockableWindowWarningsView.Size = new System.Drawing.Size(558, 80);
            this.dockableWindowWarningsView.TabIndex = 62;
            // 
            // windowDockingArea2
            // 
            this.windowDockingArea2.Controls.Add(this.dockableWindow1);
            this.windowDockingArea2.Controls.Add(this.dockableWindowWarnings);
            this.windowDockingArea2.Controls.Add(this.dockableWindow4);
            this.windowDockingArea2.Controls.Add(this.dockableWindow3);
            this.windowDockingArea2.Controls.Add(this.dockableWindowOutputLogView);
            this.windowDockingArea2.Controls.Add(this.dockableWindowWarningsView);
            this.windowDockingArea2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.windowDockingArea2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.windowDockingArea2.Location = new System.Drawing.Point(206, 527);
            this.windowDockingArea2.Name = "windowDockingArea2";
            this.windowDockingArea2.Owner = this.ultraDockManager;
            this.windowDockingArea2.Size = new System.Drawing.Size(539, 183);
            this.windowDockingArea2.TabIndex = 0;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.outputLogView);
            this.dockableWindow1.Location = new System.Drawing.Point(0, 5);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.ultraDockManager;
            this.dockableWindow1.Size = new System.Drawing.Size(539, 158);
            this.dockableWindow1.TabIndex = 63;
            // 
            // dockableWindowWarnings
            // 
            this.dockableWindowWarnings.Controls.Add(this.warningsView);
            this.dockableWindowWarnings.Location = new System.Drawing.Point(-10000, 188);
            this.dockableWindowWarnings.Name = "dockableWindowWarnings";
            this.dockableWindowWarnings.Owner = this.ultraDockManager;
            this.dockableWindowWarnings.Size = new System.Drawing.Size(197, 116);
            this.dockableWindowWarnings.TabIndex = 64;
            // 
            // dockableWindow4
            // 
            this.dockableWindow4.Controls.Add(this.errorView);
            this.dockableWindow4.Location = new System.Drawing.Point(-10000, 0);
            this.dockableWindow4.Name = "dockableWindow4";
            this.dockableWindow4.Owner = this.ultraDockManager;
            this.dockableWindow4.Size = new System.Drawing.Size(197, 301);
            this.dockableWindow4.TabIndex = 65;
            // 
            // dockableWindow3
            // 
            this.dockableWindow3.Controls.Add(this.findInFilesView);
            this.dockableWindow3.Location = new System.Drawing.Point(-10000, 326);
            this.dockableWindow3.Name = "dockableWindow3";
            this.dockableWindow3.Owner = this.ultraDockManager;
            this.dockableWindow3.Size = new System.Drawing.Size(197, 228);
            this.dockableWindow3.TabIndex = 66;
            // 
            // _MainForm_Toolbars_Dock_Area_Left
            // 
            this._MainForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._MainForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._MainForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._MainForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MainForm_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 4;
            this._MainForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 181);
            this._MainForm_Toolbars_Dock_Area_Left.Name = "_MainForm_Toolbars_Dock_Area_Left";
            this._MainForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(4, 529);
            this._MainForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager;
            // 
            // ultraToolbarsManager
            // 
            appearance11.FontData.BoldAsString = "False";
            this.ultraToolbarsManager.Appearance = appearance11;
            this.ultraToolbarsManager.DesignerFlags = 1;
            this.ultraToolbarsManager.DockWithinContainer = this;
            this.ultraToolbarsManager.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.ultraToolbarsManager.ImageListLarge = this.imageListToolbarLarge;
            this.ultraToolbarsManager.ImageListSmall = this.imageListToolbarSmall;
            // 
            // MiniToolbar Tools
            // 
            this.ultraToolbarsManager.MiniToolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonToolSaveTest,
            buttonToolRecord,
            buttonToolPlay});
            this.ultraToolbarsManager.MiniToolbar.ToolRowCount = 1;
            // 
            // MenuPrimary Tools
            // 
            this.ultraToolbarsManager.Ribbon.ApplicationMenu.ToolAreaLeft.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonToolNewTest,
            buttonToolOpenTest,
            buttonToolOpenFile,
            buttonToolSave,
            buttonToolSaveAs,
            buttonToolExit});
            buttonToolEngineFolder.InstanceProps.IsFirstInGroup = true;
            this.ultraToolbarsManager.Ribbon.ApplicationMenu.ToolAreaRight.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            labelToolRecentProjects,
            listToolMru,
            buttonToolEngineFolder});
            // 
            // ContextualTabGroupLibraries
            // 
            ContextualTabGroupLibraries.Caption = "Main";
            ContextualTabGroupLibraries.Key = "Main";
            // 
            // ContextualTabGroupResources
            // 
            ContextualTabGroupResources.Caption = "Debug";
            ContextualTabGroupResources.Key = "Debug";
            ContextualTabGroupResources.Visible = false;
            this.ultraToolbarsManager.Ribbon.NonInheritedContextualTabGroups.AddRange(new Infragistics.Win.UltraWinToolbars.ContextualTabGroup[] {
            ContextualTabGroupLibraries,
            ContextualTabGroupResources});
            // 
            // GroupTestFiles
            // 
            GroupTestFiles.Caption = "File";
            ToolRibbonSaveTest.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            GroupTestFiles.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ToolRibbonSaveTest,
            ToolRibbonOpenTest,
            ToolRibbonSaveAs});
            // 
            // GroupRecording
            // 
            GroupRecording.Caption = "Recording && Learning";
            ToolRibbonRecord.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            GroupRecording.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ToolRibbonRecord});
            // 
            // GroupDebugging
            // 
            GroupDebugging.Caption = "Debugging";
            comboBoxToolDebugMode.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.ImageOnly;
            comboBoxToolDebugMode.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.ImageOnly;
            comboBoxToolVerbose.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.ImageOnly;
            GroupDebugging.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            comboBoxToolDebugMode,
            comboBoxToolVerbose});
            // 
            // GroupExecuting
            // 
            GroupExecuting.Caption = "Executing";
            ToolRibbonPlay.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            GroupExecuting.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ToolRibbonPlay});
            // 
            // GroupTools
            // 
            GroupTools.Caption = "Tools";
            ToolRibbonObjectSpy.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonToolAppSettings.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            GroupTools.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ToolRibbonObjectSpy,
            buttonToolAppSettings,
            buttonToolFind});
            // 
            // GroupHelp
            // 
            GroupHelp.Caption = "Help";
            buttonToolHelpCommands.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            GroupHelp.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonToolHelpCommands,
            buttonToolHelpSearch,
            buttonToolHelpIndex,
            buttonToolHelpAbout,
            buttonToolHelpStartPage,
            buttonToolHelpKeyActivation});
            // 
            // ribbonTabTools
            // 
            ribbonTabTools.ContextualTabGroupKey = "Debug";
            // 
            // ribbonGroupResources
            // 
            ribbonGroupResources.Caption = "Debugger";
            ribbonGroupResources.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonToolDebugfRun,
            buttonToolDebugfStepIn,
            buttonToolDebugfStepOut,
            buttonToolDebugfStepOver,
            buttonToolDebugfStop,
            buttonToolDebugfBreak});
            // 
            // RibbonTabHome
            // 
            RibbonTabHome.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            GroupTestFiles,
            GroupRecording,
            GroupDebugging,
            GroupExecuting,
            GroupTools,
            GroupHelp});
            // 
            // ribbonTabTools
            // 
            ribbonTabTools.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroupResources});
            this.ultraToolbarsManager.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
            RibbonTabHome,
            ribbonTabTools});
            // 
            // QuickAccessToolbar Tools
            // 
            this.ultraToolbarsManager.Ribbon.QuickAccessToolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            toolSave,
            toolRecord,
            toolPlay});
            this.ultraToolbarsManager.Ribbon.Visible = true;
            this.ultraToolbarsManager.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.ultraToolbarsManager.ShowFullMenusDelay = 500;
            this.ultraToolbarsManager.ShowQuickCustomizeButton = false;
            this.ultraToolbarsManager.ShowShortcutsInToolTips = true;
            appearance12.Image = 4;
            toolRecordLearn.SharedProps.AppearancesLarge.Appearance = appearance12;
            appearance13.Image = 3;
            toolRecordLearn.SharedProps.AppearancesSmall.Appearance = appearance13;
            toolRecordLearn.SharedProps.Caption = "Record/Learn";
            appearance14.Image = 1;
            buttonToolLearnFilters.SharedProps.AppearancesLarge.Appearance = appearance14;
            appearance15.Image = "Learn16.png";
            buttonToolLearnFilters.SharedProps.AppearancesSmall.Appearance = appearance15;
            buttonToolLearnFilters.SharedProps.Caption = "Learn";
            appearance16.Image = 14;
            buttonToolTest.SharedProps.AppearancesLarge.Appearance = appearance16;
            appearance17.Image = 7;
            buttonToolTest.SharedProps.AppearancesSmall.Appearance = appearance17;
            buttonToolTest.SharedProps.Caption = "Play";
            buttonToolTest.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlF5;
            appearance18.Image = "Spy.ico";
            ToolObjectSpy.SharedProps.AppearancesLarge.Appearance = appearance18;
            appearance19.Image = "Spy.ico";
            ToolObjectSpy.SharedProps.AppearancesSmall.Appearance = appearance19;
            ToolObjectSpy.SharedProps.Caption = "Spy";
            comboBoxToolIterations.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            comboBoxToolIterations.MaxLength = 3;
            comboBoxToolIterations.SharedProps.Caption = "Iterations";
            comboBoxToolIterations.SharedProps.Shortcut = System.Windows.Forms.Shortcut.Ins;
            valueListItem1.DataValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            valueListItem1.DisplayText = "1";
            valueListItem2.DataValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            valueListItem2.DisplayText = "2";
            valueListItem3.DataValue = new decimal(new int[] {
            3,
            0,
            0,
            0});
            valueListItem3.DisplayText = "3";
            valueListItem4.DataValue = new decimal(new int[] {
            4,
            0,
            0,
            0});
            valueListItem4.DisplayText = "4";
            valueListItem5.DataValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            valueListItem5.DisplayText = "5";
            valueListIterations.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5});
            comboBoxToolIterations.ValueList = valueListIterations;
            editToolReportName.MaskInput = "Report01";
            editToolReportName.SharedProps.Caption = "Report Name";
            appearance20.Image = 10;
            buttonToolWindowOpen.SharedProps.AppearancesLarge.Appearance = appearance20;
            appearance21.Image = 11;
            buttonToolWindowOpen.SharedProps.AppearancesSmall.Appearance = appearance21;
            buttonToolWindowOpen.SharedProps.Caption = "Open File";
            appearance22.Image = ((object)(resources.GetObject("appearance58.Image")));
            buttonToolWindowClose.SharedProps.AppearancesLarge.Appearance = appearance22;
            appearance23.Image = ((object)(resources.GetObject("appearance59.Image")));
            buttonToolWindowClose.SharedProps.AppearancesSmall.Appearance = appearance23;
            buttonToolWindowClose.SharedProps.Caption = "Exit";
            appearance24.Image = "NewTest.ico";
            buttonToolWindowNewPage.SharedProps.AppearancesLarge.Appearance = appearance24;
            buttonToolWindowNewPage.SharedProps.Caption = "New Test";
            buttonToolWindowNewPage.SharedProps.DescriptionOnMenu = "<span style=\"font-style:italic;\">Create a new <span style=\"font-weight:normal;\">Te" +
                "st</span></span><br/>";
            buttonToolWindowNewPage.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            appearance25.Image = "Save.ico";
            buttonToolWindowSave.SharedProps.AppearancesLarge.Appearance = appearance25;
            appearance26.Image = "Save.ico";
            buttonToolWindowSave.SharedProps.AppearancesSmall.Appearance = appearance26;
            buttonToolWindowSave.SharedProps.Caption = "Save";
            buttonToolWindowSave.SharedProps.DescriptionOnMenu = "<span style=\"font-style:italic;\">Save the current Test</span>";
            buttonToolWindowSave.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            appearance27.Image = "Folder.ico";
            buttonToolWindowOpenPage.SharedProps.AppearancesLarge.Appearance = appearance27;
            appearance28.Image = "Folder.ico";
            buttonToolWindowOpenPage.SharedProps.AppearancesSmall.Appearance = appearance28;
            buttonToolWindowOpenPage.SharedProps.Caption = "Open";
            buttonToolWindowOpenPage.SharedProps.DescriptionOnMenu = "<span style=\"font-style:italic;\">Open an existing Test</span>";
            appearance29.Image = "Settings.ico";
            buttonToolWindowOptions.SharedProps.AppearancesLarge.Appearance = appearance29;
            appearance30.Image = "Settings.ico";
            buttonToolWindowOptions.SharedProps.AppearancesSmall.Appearance = appearance30;
            buttonToolWindowOptions.SharedProps.Caption = "Options";
            appearance31.Image = "SaveTestAs.ico";
            buttonToolWindowSaveAs.SharedProps.AppearancesLarge.Appearance = appearance31;
            appearance32.Image = "SaveTestAs.ico";
            buttonToolWindowSaveAs.SharedProps.AppearancesSmall.Appearance = appearance32;
            buttonToolWindowSaveAs.SharedProps.Caption = "Save As";
            buttonToolWindowSaveAs.SharedProps.DescriptionOnMenu = "<span style=\"font-style:italic;\">Save current <span style=\"font-weight:normal;\">Te" +
                "st</span> As</span>";
            labelToolWindowRecentPages.SharedProps.Caption = "Recent Tests";
            listToolWindowMru.DisplayCheckmark = false;
            listToolWindowMru.SharedProps.Caption = "MRU";
            appearance33.Image = 8;
            buttonToolHelpCommands1.SharedProps.AppearancesLarge.Appearance = appearance33;
            appearance34.Image = 6;
            buttonToolHelpCommands1.SharedProps.AppearancesSmall.Appearance = appearance34;
            buttonToolHelpCommands1.SharedProps.Caption = "Help";
            appearance35.Image = 6;
            buttonToolHelpSearch1.SharedProps.AppearancesLarge.Appearance = appearance35;
            appearance36.Image = 8;
            buttonToolHelpSearch1.SharedProps.AppearancesSmall.Appearance = appearance36;
            buttonToolHelpSearch1.SharedProps.Caption = "Search Help";
            appearance37.Image = 7;
            buttonToolHelpIndex1.SharedProps.AppearancesLarge.Appearance = appearance37;
            appearance38.Image = 9;
            buttonToolHelpIndex1.SharedProps.AppearancesSmall.Appearance = appearance38;
            buttonToolHelpIndex1.SharedProps.Caption = "Help Index";
            appearance39.Image = 9;
            buttonToolWindowNewPage1.SharedProps.AppearancesLarge.Appearance = appearance39;
            appearance40.Image = "NewTest.ico";
            buttonToolWindowNewPage1.SharedProps.AppearancesSmall.Appearance = appearance40;
            buttonToolWindowNewPage1.SharedProps.Caption = "Create Test";
            appearance41.Image = 14;
            buttonToolDebugModeValue.SharedProps.AppearancesLarge.Appearance = appearance41;
            appearance42.Image = 7;
            buttonToolDebugModeValue.SharedProps.AppearancesSmall.Appearance = appearance42;
            buttonToolDebugModeValue.SharedProps.Caption = "Run With Debugger";
            buttonToolDebugModeValue.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlF5;
            appearance43.Image = "FindInFiles.ico";
            buttonToolFind1.SharedProps.AppearancesLarge.Appearance = appearance43;
            appearance44.Image = "FindInFiles.ico";
            buttonToolFind1.SharedProps.AppearancesSmall.Appearance = appearance44;
            buttonToolFind1.SharedProps.Caption = "Find in Files";
            buttonToolFind1.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftF;
            buttonToolFind1.SharedProps.ShowInCustomizer = false;
            buttonToolWindowRecord.SharedProps.Caption = "Debug Recording";
            buttonToolWindowRecord.SharedProps.Shortcut = System.Windows.Forms.Shortcut.F5;
            buttonToolWindowTest.SharedProps.Caption = "Debug Play";
            buttonToolWindowTest.SharedProps.Shortcut = System.Windows.Forms.Shortcut.F6;
            appearance45.Image = "Run.ico";
            buttonToolDebugfRun1.SharedProps.AppearancesSmall.Appearance = appearance45;
            buttonToolDebugfRun1.SharedProps.Caption = "Run";
            buttonToolDebugfRun1.SharedProps.Shortcut = System.Windows.Forms.Shortcut.F5;
            appearance46.Image = "StepIn.ico";
            buttonToolDebugfStepIn1.SharedProps.AppearancesSmall.Appearance = appearance46;
            buttonToolDebugfStepIn1.SharedProps.Caption = "Step In";
            buttonToolDebugfStepIn1.SharedProps.Shortcut = System.Windows.Forms.Shortcut.F11;
            appearance47.Image = "StepOut.ico";
            buttonToolDebugfStepOut1.SharedProps.AppearancesSmall.Appearance = appearance47;
            buttonToolDebugfStepOut1.SharedProps.Caption = "Step Out";
            buttonToolDebugfStepOut1.SharedProps.Shortcut = System.Windows.Forms.Shortcut.ShiftF11;
            appearance48.Image = "StepOver.ico";
            buttonToolDebugfStepOver1.SharedProps.AppearancesSmall.Appearance = appearance48;
            buttonToolDebugfStepOver1.SharedProps.Caption = "Step Over";
            buttonToolDebugfStepOver1.SharedProps.Shortcut = System.Windows.Forms.Shortcut.F10;
            appearance49.Image = "Stop.ico";
            buttonToolDebugfStop1.SharedProps.AppearancesSmall.Appearance = appearance49;
            buttonToolDebugfStop1.SharedProps.Caption = "Stop Debugger";
            buttonToolDebugfStop1.SharedProps.Shortcut = System.Windows.Forms.Shortcut.ShiftF5;
            appearance50.Image = "Breakpoint.ico";
            buttonToolDebugBreak.SharedProps.AppearancesSmall.Appearance = appearance50;
            buttonToolDebugBreak.SharedProps.Caption = "Break";
            appearance51.Image = 13;
            buttonToolWindowSaveAll.SharedProps.AppearancesSmall.Appearance = appearance51;
            buttonToolWindowSaveAll.SharedProps.Caption = "Save All";
            buttonToolDebugModeCurrent.SharedProps.Caption = "Debug Current";
            buttonToolDebugModeCurrent.SharedProps.Shortcut = System.Windows.Forms.Shortcut.AltF5;
            comboBoxToolDebugMode1.SharedProps.Caption = "Debugger";
            comboBoxToolDebugMode1.SharedProps.MinWidth = 150;
            NoDebugger.DataValue = "NoDebugger";
            NoDebugger.DisplayText = "No Debugging";
            InternalDebugger.DataValue = "InternalDebugger";
            InternalDebugger.DisplayText = "Run with Internal Debugger";
            ExternalDebugger.DataValue = "ExternalDebugger";
            ExternalDebugger.DisplayText = "Run with External Debugger";
            ExternalDebuggerOnError.DataValue = "ErrorExternalDebugger";
            ExternalDebuggerOnError.DisplayText = "Run External Debugger on Error";
            valueListDebugMode.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            NoDebugger,
            InternalDebugger,
            ExternalDebugger,
            ExternalDebuggerOnError});
            comboBoxToolDebugMode1.ValueList = valueListDebugMode;
            comboBoxToolVerbose1.SharedProps.Caption = "Verbose";
            comboBoxToolVerbose1.SharedProps.CustomizerCaption = "Verbose";
            comboBoxToolVerbose1.SharedProps.MinWidth = 150;
            valueListItem6.DataValue = "0";
            valueListItem6.DisplayText = "No Verbose ";
            valueListItem7.DataValue = "1";
            valueListItem7.DisplayText = "Level 1 (Minimal)";
            valueListItem8.DataValue = "2";
            valueListItem8.DisplayText = "Level 2 (Normal)";
            valueListItem9.DataValue = "3";
            valueListItem9.DisplayText = "Level 3 (Flood)";
            valueListItem10.DataValue = "4";
            valueListItem10.DisplayText = "Level 4 (Overflood)";
            valueListVerbose.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem6,
            valueListItem7,
            valueListItem8,
            valueListItem9,
            valueListItem10});
            comboBoxToolVerbose1.ValueList = valueListVerbose;
            appearance52.Image = "Advanced.ico";
            buttonToolAdvanced.SharedProps.AppearancesLarge.Appearance = appearance52;
            appearance53.Image = "Advanced.ico";
            buttonToolAdvanced.SharedProps.AppearancesSmall.Appearance = appearance53;
            buttonToolAdvanced.SharedProps.Caption = "Advanced";
            buttonToolAdvanced.SharedProps.DescriptionOnMenu = "<span style=\"font-style:italic;\">Advanced features</span>";
            appearance54.Image = "Advanced.ico";
            buttonToolEngineFolder1.SharedProps.AppearancesLarge.Appearance = appearance54;
            appearance55.Image = "Advanced.ico";
            buttonToolEngineFolder1.SharedProps.AppearancesSmall.Appearance = appearance55;
            buttonToolEngineFolder1.SharedProps.Caption = "Open Engine.sstest";
            buttonToolEngineFolder1.SharedProps.DescriptionOnMenu = "<span style=\"font-style:italic;\">Open GarneLin Engine sources</span>";
            appearance56.Image = "About.ico";
            buttonToolWindowAbout.SharedProps.AppearancesLarge.Appearance = appearance56;
            appearance57.Image = "About.ico";
            buttonToolWindowAbout.SharedProps.AppearancesSmall.Appearance = appearance57;
            buttonToolWindowAbout.SharedProps.Caption = "About";
            appearance58.Image = global::GarneLin.Properties.Resources.StartPage16x16;
            toolStartPage.SharedProps.AppearancesSmall.Appearance = appearance58;
            toolStartPage.SharedProps.Caption = "Start Page";
            appearance59.Image = global::GarneLin.Properties.Resources.Key16x16;
            toolKeyActivation.SharedProps.AppearancesSmall.Appearance = appearance59;
            toolKeyActivation.SharedProps.Caption = "Activation";
            buttonToolAddEngine.SharedProps.Caption = "Add Engine";
            buttonToolAddEngine.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShift1;
            this.ultraToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            toolRecordLearn,
            buttonToolLearnFilters,
            buttonToolTest,
            ToolObjectSpy,
            comboBoxToolIterations,
            editToolReportName,
            buttonToolWindowOpen,
            buttonToolWindowClose,
            buttonToolWindowNewPage,
            buttonToolWindowSave,
            buttonToolWindowOpenPage,
            buttonToolWindowOptions,
            buttonToolWindowSaveAs,
            labelToolWindowRecentPages,
            listToolWindowMru,
            buttonToolHelpCommands1,
            buttonToolHelpSearch1,
            buttonToolHelpIndex1,
            buttonToolWindowNewPage1,
            buttonToolDebugModeValue,
            buttonToolFind1,
            buttonToolWindowRecord,
            buttonToolWindowTest,
            buttonToolDebugfRun1,
            buttonToolDebugfStepIn1,
            buttonToolDebugfStepOut1,
            buttonToolDebugfStepOver1,
            buttonToolDebugfStop1,
            buttonToolDebugBreak,
            buttonToolWindowSaveAll,
            buttonToolDebugModeCurrent,
            comboBoxToolDebugMode1,
            comboBoxToolVerbose1,
            buttonToolAdvanced,
            buttonToolEngineFolder1,
            buttonToolWindowAbout,
            toolStartPage,
            toolKeyActivation,
            buttonToolAddEngine});
            this.ultraToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager_ToolClick);
            this.ultraToolbarsManager.BeforeApplicationMenuDropDown += new System.ComponentModel.CancelEventHandler(this.ultraToolbarsManager_BeforeApplicationMenuDropDown);
            // 
            // _MainForm_Toolbars_Dock_Area_Right
            // 
            this._MainForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._MainForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._MainForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._MainForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MainForm_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 4;
            this._MainForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(745, 181);
            this._MainForm_Toolbars_Dock_Area_Right.Name = "_MainForm_Toolbars_Dock_Area_Right";
            this._MainForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(4, 529);
            this._MainForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager;
            // 
            // _MainForm_Toolbars_Dock_Area_Top
            // 
            this._MainForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._MainForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._MainForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._MainForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MainForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._MainForm_Toolbars_Dock_Area_Top.Name = "_MainForm_Toolbars_Dock_Area_Top";
            this._MainForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(749, 181);
            this._MainForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager;
            // 
            // _MainForm_Toolbars_Dock_Area_Bottom
            // 
            this._MainForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._MainForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._MainForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._MainForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MainForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 710);
            this._MainForm_Toolbars_Dock_Area_Bottom.Name = "_MainForm_Toolbars_Dock_Area_Bottom";
            this._MainForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(749, 0);
            this._MainForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager;
            // 
            // windowDockingAreaLeft
            // 
            this.windowDockingAreaLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.windowDockingAreaLeft.Location = new System.Drawing.Point(4, 156);
            this.windowDockingAreaLeft.Name = "windowDockingAreaLeft";
            this.windowDockingAreaLeft.Owner = this.ultraDockManager;
            this.windowDockingAreaLeft.Size = new System.Drawing.Size(558, 95);
            this.windowDockingAreaLeft.TabIndex = 37;
            // 
            // helpProvider
            // 
            this.helpProvider.HelpNamespace = "";
            // 
            // MainForm
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(749, 733);
            this.Controls.Add(this._MainFormAutoHideControl);
            this.Controls.Add(this.windowDockingArea2);
            this.Controls.Add(this.windowDockingAreaBottomLine);
            this.Controls.Add(this._MainFormUnpinnedTabAreaTop);
            this.Controls.Add(this._MainFormUnpinnedTabAreaBottom);
            this.Controls.Add(this._MainFormUnpinnedTabAreaLeft);
            this.Controls.Add(this._MainFormUnpinnedTabAreaRight);
            this.Controls.Add(this._MainForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._MainForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._MainForm_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._MainForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this.ultraStatusBar);
            this.HelpButton = true;
            this.helpProvider.SetHelpKeyword(this, "SeSObject");
            this.helpProvider.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.KeywordIndex);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Name = "MainForm";
            this.helpProvider.SetShowHelp(this, true);
            this.ultraStatusBar.SetStatusBarText(this, "Ready");
            this.Text = "Loading...";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.MainForm_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.MainForm_DragEnter);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabbedMdiManager)).EndInit();
            this.contextMenuDockablePane.ResumeLayout(false);
            this.windowDockingAreaBottomLine.ResumeLayout(false);
            this.dockableWindow2.ResumeLayout(false);
            this.dockableWindow5.ResumeLayout(false);
            this.dockableWindowErrors.ResumeLayout(false);
            this.dockableWindowTestProperties.ResumeLayout(false);
            this.dockableWindowOutputLogView.ResumeLayout(false);
            this.dockableWindowOutputLogView.PerformLayout();
            this.dockableWindowWarningsView.ResumeLayout(false);
            this.windowDockingArea2.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.dockableWindowWarnings.ResumeLayout(false);
            this.dockableWindow4.ResumeLayout(false);
            this.dockableWindow3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinDock.UltraDockManager ultraDockManager;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _MainFormUnpinnedTabAreaLeft;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _MainFormUnpinnedTabAreaRight;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _MainFormUnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _MainFormUnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.AutoHideControl _MainFormAutoHideControl;
        private Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager ultraTabbedMdiManager;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripTabs;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MainForm_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MainForm_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MainForm_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MainForm_Toolbars_Dock_Area_Bottom;
        private System.Windows.Forms.ImageList imageListToolbarLarge;
        private System.Windows.Forms.ImageList imageListToolbarSmall;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindowErrorView;
        private GarneLin.Editor.OutputView outputLogView;
        private GarneLin.Test.TestTree testTree;
        private System.Windows.Forms.ImageList imageListTree;
        private GarneLin.Test.TestSettings testSettings;
        private System.Windows.Forms.SaveFileDialog saveTestDialog;
        private System.Windows.Forms.OpenFileDialog openTestDialog;
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar ultraStatusBar;
        private GarneLin.Editor.OutputView warningsView;
        private GarneLin.Editor.OutputView errorView;
        private GarneLin.Test.ObjectTree objectTree;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingAreaBottomLine;
        private GarneLin.Test.TestItemProperties testItemProperties;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow2;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow5;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindowErrors;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindowTestProperties;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindowOutputLogView;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindowWarningsView;
        private GarneLin.Debugger.Views.LocalsView localsView;
        private GarneLin.Debugger.Views.WatchView watchView;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea2;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindowWarnings;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow4;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow3;
        private GarneLin.Editor.OutputView findInFilesView;
        private System.Windows.Forms.ContextMenuStrip contextMenuDockablePane;
        private System.Windows.Forms.ToolStripMenuItem autoHideToolStripMenuItem;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingAreaLeft;
        private CustomHelpProvider helpProvider;
    }
}
