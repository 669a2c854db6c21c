/*
 * Lets a user pick a project on the service reached through SpiraHelper.SpiraService, browse its
 * test-case folders in one tree and the test cases of the chosen folder in a second tree, and map
 * the selected test case's automation attachment onto a local repository folder. Init must run
 * first: it connects, fills the project combo, adds the columns that later code reads by key ("X",
 * "Name", "ID", "FileUrl") and sets IsLoading. Choosing a project rebuilds the folder tree, the
 * two indent-level/id dictionaries and the treeDocuments folder tree. Later folder and test-case
 * selections, and Save, read that shared state. The host follows progress through the
 * ProjectSelected, StatusChanged, ToolTipChanged and SelectionChanged events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using log4net;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Pietschsoft;

using GarneLin.ElsaLix.branonor.demo;
using GarneLin.Test;


namespace GarneLin.ElsaLix
{
    public partial class ProjectTestCases : UserControl
    {
        /// <summary>
        /// One logger for the class, named after its declaring type.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Full test-case list of the current project, replaced on each project load and read only
        /// while the folder tree is built.
        /// </summary>
        private RemoteTestCase[] rtc;
        private string server;
        /// <summary>
        /// Source text that ultraLabelServer_SizeChanged measures and shortens; it starts out
        /// empty.
        /// </summary>
        private string originalServer=string.Empty;
        /// <summary>
        /// Combo index of the project whose data is loaded, with -1 for none.
        /// ultraComboProjects_AfterCloseUp compares it with the combo's current index to skip
        /// reloading the same project.
        /// </summary>
        public int projectIndex = -1;

        // Fields
        private Dictionary<string, string> IdentLevelToId = new Dictionary<string, string>();
        /// <summary>
        /// Reverse of IdentLevelToId: maps a folder's test-case id, as a string, to its
        /// concatenated indent-level path, which is also that folder's node key in
        /// ultraTreeTestFolders. Both maps are filled together during a project load and cleared
        /// together before the next one.
        /// </summary>
        private Dictionary<string, string> FolderIdToIdentLevel = new Dictionary<string, string>();
        private string userName=string.Empty;
        private string password=string.Empty;
        /// <summary>
        /// Set from the ID cell of the test-case node that was last selected or saved.
        /// </summary>
        private int testCaseId;
        private int projectId;
        /// <summary>
        /// Folder whose test cases are listed, as stored by UpdateTestCasesView; -1 stands for the
        /// project root.
        /// </summary>
        private int testCaseFolderId;
        /// <summary>
        /// Local file path worked out for the selected test case by DoSelectTestCaseNode.
        /// </summary>
        private string loadedTestPath;
        private GarneLin.Test.Test test;
        /// <summary>
        /// While true, UpdateTestCasesView leaves out every test case that has no automation
        /// attachment.
        /// </summary>
        private bool showOnlyWithAutomation = true;
        /// <summary>
        /// When false, DoSelectTestCaseNode only reports the selection and skips the local-path
        /// lookup. When true, each refresh or selection also clears the folder path box.
        /// </summary>
        private bool isLoading;
        /// <summary>
        /// Columns are created in Init. Cells are then read and written by the column keys, so Init
        /// has to run before any test case is listed.
        /// </summary>
        private UltraTreeNodeColumn checkBoxColumn;
        private UltraTreeNodeColumn testCaseNameColumn;
        private UltraTreeNodeColumn testCaseIdColumn;
        private UltraTreeNodeColumn testCaseFileUrlColumn;
        // Solution Explorer Tree document repository
        public RepositoryFolder treeDocuments = new RepositoryFolder();


        // Properties
        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }

        public string Password
        {
            get { return password; }
            set { password = value; }
        }

        public string Server
        {
            get { return server; }
            set { server = value; }
        }

        public bool ShowOnlyWithAutomation
        {
            get { return showOnlyWithAutomation; }
            set { showOnlyWithAutomation = value; }
        }

        public int TestCaseId
        {
            get { return testCaseId; }
            set { testCaseId = value; }
        }

        public int ProjectId
        {
            get { return projectId; }
            set { projectId = value; }
        }

        public int TestCaseFolderId
        {
            get { return testCaseFolderId; }
            set { testCaseFolderId = value; }
        }

        public string LoadedTestPath
        {
            get { return loadedTestPath; }
            set { loadedTestPath = value; }
        }

        public GarneLin.Test.Test Test
        {
            get { return test; }
            set { test = value; }
        }


        public bool IsLoading
        {
            get { return isLoading; }
            set { isLoading = value; }
        }


        /// <summary>
        /// Raised after a project's folders and root-level test cases have been loaded.
        /// </summary>
        public delegate void ProjectSelectedHandler();
        public event ProjectSelectedHandler ProjectSelected;
        protected void OnProjectSelected()
        {
            if (ProjectSelected != null)
            {
                ProjectSelected();
            }
        }


        /// <summary>
        /// Carries progress text for the host; an empty string clears it.
        /// </summary>
        public delegate void StatusChangedDelegate(string Status);
        public event StatusChangedDelegate StatusChanged;
        protected void OnStatusChanged(string Status)
        {
            if (this.StatusChanged != null)
            {
                this.StatusChanged(Status);
            }
        }

        // ToolTip
        public bool IsToolTipEnabled
        {
            // Tooltip state is set by ultraTreeTestCases_MouseEnterElement, and the host reads it
            // when ToolTipChanged fires.
            get;
            private set;
        }
        public string ToolTipString
        {
            get;
            private set;
        }
        public UltraTree ControlForToolTip
        {
            get;
            private set;
        }

        public delegate void ToolTipChangedDelegate();
        public event ToolTipChangedDelegate ToolTipChanged;
        protected void OnToolTipChanged()
        {
            if (this.ToolTipChanged != null)
            {
                this.ToolTipChanged();
            }
        }


        /// <summary>
        /// The host should read IsTestCaseSelected and IsDocumentSelected when this event fires.
        /// Selecting a test case raises it twice: first with both flags reset, then again once the
        /// node has been resolved.
        /// </summary>
        public delegate void SelectionChangedDelegate();
        public event SelectionChangedDelegate SelectionChanged;
        protected void OnSelectionChanged()
        {
            if (this.SelectionChanged != null)
            {
                this.SelectionChanged();
            }
        }
        public bool IsDocumentSelected
        {
            // Reset to false on every folder or test-case selection.
            get;
            private set;
        }
        public bool IsTestCaseSelected
        {
            get;
            private set;
        }

        // Constructors
        public ProjectTestCases ()
        {

            // Only builds the controls. Init has to be called afterwards to connect and to create
            // the tree columns.
            this.InitializeComponent();
        }

        /// <summary>
        /// Binds the combo to the service's project list, using ProjectId as value and Name as
        /// display text. If retrieval fails, the error is shown and logged and projects stays null,
        /// so the combo is bound to null.
        /// </summary>
        private void PopulateProjects()
        {
            RemoteProject[] projects = null;
            try
            {
                projects = SpiraHelper.SpiraService.Project_Retrieve();
            }
            catch (System.Exception exception)
            {
                MessageBox.Show(Resource.SQMErrorProjectRetrieve, GarneLin.Branding.Brand.S("ApplicationKey"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                log.Debug(Resource.SQMErrorProjectRetrieve, exception);
            }
            this.ultraComboProjects.DataSource = projects;
            this.ultraComboProjects.ValueMember = "ProjectId";
            this.ultraComboProjects.DisplayMember = "Name";
        }

        public void Init(bool multiSelect)
        {
            // Connects with the stored settings. The project list is loaded only if that
            // connection succeeded.
            SpiraHelper.Connect();
            if (SpiraHelper.IsConnected())
            {
                PopulateProjects();
            }

            // Setup projects tree
            //   tree columns
            UltraTreeColumnSet columnSet = this.ultraTreeTestCases.ColumnSettings.RootColumnSet;
            // Cells enter edit mode on click, but every column turns editing off (disabled or
            // read-only), so clicks only select.
            this.ultraTreeTestCases.Override.CellClickAction = Infragistics.Win.UltraWinTree.CellClickAction.EditCell;
            // Boolean check column; in single-select mode it is hidden but still exists, because
            // UpdateTestCasesView writes to the "X" cell.
            this.checkBoxColumn = columnSet.Columns.Add("X");
            this.checkBoxColumn.DataType = typeof(bool);
            this.checkBoxColumn.AllowCellEdit = AllowCellEdit.Disabled;
            if (multiSelect == false)
            {
                this.checkBoxColumn.Visible = false;
            }

            this.testCaseNameColumn = columnSet.Columns.Add("Name");
            this.testCaseNameColumn.DataType = typeof(string);
            this.testCaseNameColumn.AllowCellEdit = AllowCellEdit.ReadOnly;
            this.testCaseNameColumn.LayoutInfo.PreferredLabelSize = new Size(260, 0);

            this.testCaseIdColumn = columnSet.Columns.Add("ID");
            this.testCaseIdColumn.DataType = typeof(string);
            this.testCaseIdColumn.AllowCellEdit = AllowCellEdit.ReadOnly;
            this.testCaseIdColumn.LayoutInfo.PreferredLabelSize = new Size(100, 0);

            // Holds the automation document's filename or URL. Tooltips, the local-path lookup and
            // Save all split this text on backslashes to walk the document folder tree.
            this.testCaseFileUrlColumn = columnSet.Columns.Add("FileUrl");
            this.testCaseFileUrlColumn.DataType = typeof(string);
            this.testCaseFileUrlColumn.AllowCellEdit = AllowCellEdit.ReadOnly;
            this.testCaseFileUrlColumn.LayoutInfo.PreferredLabelSize = new Size(200, 0);
            this.testCaseFileUrlColumn.Visible = true;
            this.testCaseFileUrlColumn.Text = "Repository Path";

            this.ultraTreeTestFolders.HideSelection = false;
            this.ultraTreeTestCases.HideSelection = false;


            //
            ultraLabelServer_SizeChanged(null, new EventArgs());
            // The server name from the Server property replaces, without shortening, whatever text
            // the size handler just set.
            if (!string.IsNullOrEmpty(Server))
            {
                this.ultraLabelServer.Text = Server;
            }

            // From here on, test-case selection works out local paths.
            IsLoading = true;
        }

        private void ultraButtonChangeSettings_Click(object sender, EventArgs e)
        {
            // The dialog is pre-filled with the current service URL when one is set.
            SpiraSettings s = new SpiraSettings();
            if (!string.IsNullOrEmpty(SpiraHelper.SpiraService.Url))
            {
                s.Server = SpiraHelper.SpiraService.Url;
            }
            DialogResult result = s.ShowDialog(this);
            if (result == DialogResult.OK)
            {
                // The label shows the new server even when the credentials are incomplete and no
                // reconnect is tried.
                this.ultraLabelServer.Text = s.Server;
                if (!string.IsNullOrEmpty(s.Server) && !string.IsNullOrEmpty(s.Password) && !string.IsNullOrEmpty(s.UserName))
                {
                    // Drops the old connection before connecting with the new credentials;
                    // projects are reloaded only if that connection succeeds.
                    SpiraHelper.Disconnect();
                    if (SpiraHelper.Connect(s.Server, s.UserName, s.Password))
                    {
                        PopulateProjects();
                    }
                }
            }
        }

        
        /// <summary>
        /// Loads everything for the chosen project. It also runs from ultraComboProjects_KeyUp and
        /// from SelectProjectByID, so it must cope with being called without a real close-up.
        /// </summary>
        private void ultraComboProjects_AfterCloseUp(object sender, EventArgs e)
        {
            int index=ultraComboProjects.SelectedIndex;

            // Same index as last time: nothing is reloaded.
            if (projectIndex != index)
            {
                projectIndex = index;
            }
            else
            {
                return;
            }

            // An index of -1 means no list entry is selected, for example after typed text that
            // matches none, so no data is cleared or loaded.
            if (projectIndex != -1)
            {


                // Everything built for the previous project is cleared. Dictionary.Add throws on a
                // duplicate key, so stale entries would break the rebuild below.
                treeDocuments.Clear();
                ultraTreeTestCases.Nodes.Clear();
                ultraTreeTestFolders.Nodes.Clear();
                IdentLevelToId.Clear();
                FolderIdToIdentLevel.Clear();
                this.Cursor = Cursors.WaitCursor;
                log.Debug("Loading Test Folders");
                OnStatusChanged("Loadind Test Folders");
                // Get ProjectID

                this.projectId = int.Parse(this.ultraComboProjects.Value.ToString());
                bool connected;
                bool connectedSpecified;
                try
                {
                    // Makes this project the current one on the service connection. The test-case
                    // and document-folder calls that follow take no project id. If this fails, the
                    // error is shown, a reconnect is tried and loading stops.
                    SpiraHelper.SpiraService.Connection_ConnectToProject(this.projectId, true, out connected, out connectedSpecified);
                }
                catch (Exception exception)
                {
                    MessageBox.Show(Resource.SQMErrorConnectToProject, GarneLin.Branding.Brand.S("ApplicationKey"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    log.Debug(Resource.SQMErrorConnectToProject, exception);
                    TryToReconnect();
                    return;
                }
               // Populate the folders tree

                try
                {
                    // Fetches the project's whole test-case list with the arguments shown. Only
                    // the folder entries in it are used below.
                    this.rtc = SpiraHelper.SpiraService.TestCase_Retrieve(null, 1, true, 100000, true);
                }
                catch (Exception exception)
                {
                    MessageBox.Show(Resource.SQMErrorTestCaseRetrieve, GarneLin.Branding.Brand.S("ApplicationKey"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    log.Debug(Resource.SQMErrorTestCaseRetrieve, exception);
                    return;
                }
                RemoteProject project = null;
                try
                {
                    project = SpiraHelper.SpiraService.Project_RetrieveById(this.projectId, true);
                }
                catch (Exception exception)
                {
                    MessageBox.Show(Resource.SQMErrorProjectRetrieve, GarneLin.Branding.Brand.S("ApplicationKey"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    log.Debug(Resource.SQMErrorProjectRetrieve, exception);
                    return;
                }
                // The project root gets the key "A". Selection code treats that key as "show
                // root-level test cases" rather than looking it up in IdentLevelToId.
                UltraTreeNode rootNode = AddTestCaseNode(ultraTreeTestFolders.Nodes, "A", project.Name);
                rootNode.Override.NodeAppearance.Image = this.ultraTreeTestFolders.ImageList.Images[0];
                // build tree
                foreach (RemoteTestCase rtc in this.rtc)
                {
                    // Only folder entries go into the folder tree; test cases are listed later per
                    // folder.
                    if (rtc.Folder)
                    {
                        // The indent level is split into 3-character parts, and path grows by one
                        // part each step. For example, "AAAAAB" gives "AAA" and then "AAAAAB".
                        // Earlier parts select existing nodes by key, and the last part adds the
                        // new node. A parent folder therefore has to come before its children in
                        // the list, or GetNode finds no node to descend into.
                        List<string> ids = GetTestCaseIdents(rtc);
                        TreeNodesCollection nodes = ultraTreeTestFolders.Nodes;
                        String path = "";
                        for (int i = 0; i < ids.Count; i++)
                        {
                            path += ids[i];
                            if (i != ids.Count - 1)
                            {
                                if (i != 0)
                                {
                                    nodes = GetNode(nodes, path).Nodes;
                                }
                                else
                                {
                                    // The first part is looked up under the project root node
                                    // rather than at the tree's top level.
                                    nodes = GetNode(ultraTreeTestFolders.Nodes[0].Nodes, path).Nodes;
                                }
                            }
                            else
                            {
                                if (i != 0)
                                {
                                    rootNode = AddTestCaseNode(nodes, path, rtc.Name);
                                }
                                else
                                {
                                    rootNode = AddTestCaseNode(ultraTreeTestFolders.Nodes[0].Nodes, path, rtc.Name);
                                }
                                // Folder icon, image list index 0.
                                rootNode.Override.NodeAppearance.Image = 0;
                                // Key and id are stored in both directions. Two folders with the
                                // same path or id would make Dictionary.Add throw.
                                IdentLevelToId.Add(path, rtc.TestCaseId.Value.ToString());
                                FolderIdToIdentLevel.Add(rtc.TestCaseId.Value.ToString(), path);
                            }
                        }
                    }
                }
                log.Debug("Test Folders Loaded");
                OnStatusChanged("Loading Documents");
                // Rebuilds the document repository tree (treeDocuments) used for the local-path
                // lookups.
                UpdateFoldersView();
                
                OnStatusChanged("");
                // Selects and expands the project root and lists the root-level test cases, those
                // whose indent level is 3 characters long.
                if(this.ultraTreeTestFolders.Nodes.Count > 0)
                {
                    this.ultraTreeTestFolders.Nodes[0].Expanded = true;
                    this.ultraTreeTestFolders.Nodes[0].Selected = true;
                    this.UpdateTestCasesView(-1, 3);
                }
                OnProjectSelected();
                this.Cursor = Cursors.Default;
            }
            ultraTreeTestCases.NodeLevelOverrides[0].NodeStyle = NodeStyle.Standard;

        }

        /// <summary>
        /// Rebuilds treeDocuments from the service's flat document-folder list. Folders without a
        /// parent id go under the root, keyed by folder id. Other folders are attached to the
        /// parent found by key, so a parent has to be added before its children. If the service
        /// call fails, a reconnect is tried and the tree is left empty.
        /// </summary>
        public void UpdateFoldersView()
        {
            log.Debug("Loading Documents");
            treeDocuments.Clear();
            RemoteDocumentFolder[] documentFolders;
            try
            {
                documentFolders = SpiraHelper.SpiraService.Document_RetrieveFolders();
            }
            catch(Exception)
            {
                TryToReconnect();
                return;
            }
            foreach (RemoteDocumentFolder rdf in documentFolders)
            {
                RepositoryFolder repositoryFolder = new RepositoryFolder();
                repositoryFolder.SpiraFolder = rdf;
                if(!rdf.ParentProjectAttachmentFolderId.HasValue)
                {
                    treeDocuments.Children.Add(rdf.ProjectAttachmentFolderId.Value.ToString(),repositoryFolder);
                }
                else
                {
                    RepositoryFolder parentFolder=treeDocuments.GetFolderByKey(rdf.ParentProjectAttachmentFolderId.Value.ToString());
                    parentFolder.Children.Add(rdf.ProjectAttachmentFolderId.Value.ToString(), repositoryFolder);
                    repositoryFolder.Parent = parentFolder;

                }
                // Only folders whose indent level is 6 characters long, the second level, are
                // checked for being a repository.
                if (rdf.IndentLevel.Length == 6)
                {
                    RepositoryHelper.CheckIfFolderIsRepository(rdf.ProjectAttachmentFolderId.Value, repositoryFolder);
                }

            }
            log.Debug("Documents Loaded");
        }

        private UltraTreeNode GetNode(TreeNodesCollection nodes, string key)
        {
            // Looks a child up by key in the given collection only, not in the whole tree.
            return nodes[key];
        }

        private UltraTreeNode AddTestCaseNode(TreeNodesCollection nodes, string key, string item)
        {
            return nodes.Add(key, item);
        }

        /// <summary>
        /// Splits the indent level into 3-character parts. Anything shorter than 3 gives an empty
        /// list, and the folder is then skipped. A length of 7 gives two parts, and the seventh
        /// character is dropped.
        /// </summary>
        private List<string> GetTestCaseIdents(RemoteTestCase rtc)
        {
            List<string> list = new List<string>();
            if (rtc.IndentLevel.Length < 3)
            {
                return list;
            }
            for (int i = 0; i <= (rtc.IndentLevel.Length - 3); i += 3)
            {
                list.Add(rtc.IndentLevel.Substring(i, 3));
            }
            return list;
        }

        /// <summary>
        /// Setting Value does not raise AfterCloseUp, so the handler is called directly. The combo
        /// is then made read-only, so the project can no longer be changed here.
        /// </summary>
        public void SelectProjectByID(int ProjectID)
        {
            this.ultraComboProjects.Value = ProjectID;
            ultraComboProjects_AfterCloseUp(ultraComboProjects, new EventArgs());
            this.ultraComboProjects.ReadOnly = true;
        }


        public void SelectTestCaseFolderByID(int TestCaseFolderID)
        {
            String IdentLevel;
            // -1 selects the project root node "A"; an id that is not a folder loaded for the
            // current project (e.g. the server is down) selects nothing.
            if (TestCaseFolderID == -1)
            {
                IdentLevel = "A";
            }
            else if (!this.FolderIdToIdentLevel.TryGetValue(""+TestCaseFolderID, out IdentLevel))
            {
                return;
            }
            // GetNodeByKey searches the whole folder tree.
            UltraTreeNode rootNode = this.ultraTreeTestFolders.GetNodeByKey(IdentLevel);
            if (rootNode != null)
            {
                // Found the node so select it.
                rootNode.Expanded = true;
                rootNode.Selected = true;
                // Lists the direct children of this folder: for key "AAAAAB" (length 6), only test
                // cases with a 9-character indent level are shown.
                if ((rootNode.Key) != "A")
                {
                    this.UpdateTestCasesView(int.Parse((this.IdentLevelToId[rootNode.Key])), ((rootNode.Key).Length) + 3);
                }
                else
                {
                    this.UpdateTestCasesView(-1, 3);
                }
                // Expand the parents
                while (rootNode.Parent != null)
                {
                    rootNode.Expanded = true;
                    rootNode = rootNode.Parent;
                    
                }
            }
        }

        public void SelectTestCaseByID(int TestCaseID)
        {
            UltraTreeNode foundNode=null;
            // Only top-level nodes are searched; UpdateTestCasesView adds every test case at the
            // top level. IDs are compared as strings, and the first match wins.
            foreach (UltraTreeNode node in ultraTreeTestCases.Nodes)
            {
                if (node.Cells["ID"].Value.ToString() == TestCaseID.ToString())
                {
                    foundNode = node;
                    break;
                }
               
            }
            if (foundNode != null)
            {
                foundNode.Selected = true;
                // The selection handler's path logic is run directly on the found node, so the
                // path and flags are updated here as well. An ID that is not listed changes
                // nothing.
                DoSelectTestCaseNode(foundNode);
            }
        }

        private void ultraComboProjects_KeyUp(object sender, KeyEventArgs e)
        {
            // Arrow keys can change the selected project without a close-up, so the same load
            // runs. The handler's same-index check stops repeat loads.
            if (e.KeyData == Keys.Up || e.KeyData == Keys.Down)
            {
                ultraComboProjects_AfterCloseUp(sender, e);
            }
        }

        /// <summary>
        /// Fits originalServer into the label by replacing characters around its middle with "...".
        /// Each pass widens the cut and starts again from the full text. For length 20, half is 10:
        /// the first pass replaces the two characters starting at index 9, the next the four
        /// starting at index 8, and so on until the text is narrower than the label width minus 10.
        /// For odd lengths, half is rounded down, so 21 also gives 10.
        /// </summary>
        private void ultraLabelServer_SizeChanged(object sender, EventArgs e)
        {
            string replacedServer = originalServer;
            Size size=TextRenderer.MeasureText(replacedServer, this.ultraLabelServer.Font);
            if (size.Width >this.ultraLabelServer.Width-10)
            {
                int length = replacedServer.Length;
                int half=0;
                if (length % 2 == 0)
                {
                    half = length / 2;
                }
                else
                {
                    half = (length - 1) / 2;
                }
                int incr = 1;
                while (TextRenderer.MeasureText(replacedServer, this.ultraLabelServer.Font).Width > this.ultraLabelServer.Width - 10)
                {
                    // String.Replace replaces every occurrence of the cut-out substring, not only
                    // the one in the middle.
                    replacedServer = originalServer.Replace(originalServer.Substring(half-incr,2*incr), "...");
                    incr++;
                }
                this.ultraLabelServer.Text = replacedServer; 
            }
            else
            {
                this.ultraLabelServer.Text = originalServer;
            }

            
        }

        private void ultraTreeTestFolders_AfterSelect(object sender, SelectEventArgs e)
        {
            if (e.NewSelections.Count > 0)
            {
                // Only the first new selection is used. Key "A" is the project root; any other key
                // is looked up in IdentLevelToId for its folder id.
                UltraTreeNode node = e.NewSelections[0];
                if ((node.Key) != "A")
                {
                    this.UpdateTestCasesView(int.Parse((this.IdentLevelToId[node.Key])), (node.Key.Length) + 3);
                }
                else
                {
                    this.UpdateTestCasesView(-1, 3);
                }
                // The test-case list has just been rebuilt, so nothing is selected in it any more.
                IsTestCaseSelected = false;
                IsDocumentSelected = false;
                OnSelectionChanged();

            }
        }

        // Methods
        private void UpdateTestCasesView(int folderId, int identLength)
        {
            // Refills the test-case tree. Folder id -1 fetches the project's whole list; any other
            // id fetches that folder's cases. In both cases only non-folder entries whose indent
            // level is exactly identLength characters long are shown, i.e. direct children of the
            // chosen folder. If the service call fails, a reconnect is tried and the tree stays
            // empty.
            log.Debug("Loading Test Cases");
            testCaseFolderId = folderId;
            this.ultraTreeTestCases.Nodes.Clear();

            // Clear the folder path i.e. load path

            if (this.IsLoading)
            {
                this.ultraTextEditorFolderPath.Text = "";
            }

            RemoteTestCase[] tCases=null;
            try
            {
                if (folderId != -1)
                {
                    tCases= SpiraHelper.SpiraService.TestCase_RetrieveByFolder(folderId,true);
                }
                else
                {
                    tCases = SpiraHelper.SpiraService.TestCase_Retrieve(null, 1, true, 99999,true);
                }
            }
            catch(Exception )
            {
                TryToReconnect();
                return;
            }
            TreeNodesCollection rootNodes = this.ultraTreeTestCases.Nodes;
            // Nodes in the top-level collection get check boxes.
            rootNodes.Override.NodeStyle = NodeStyle.CheckBox;
            foreach (RemoteTestCase rtc in tCases)
            {
               if (!rtc.Folder && (rtc.IndentLevel.Length == identLength))
               {
                    if (showOnlyWithAutomation)
                    {
                        if (rtc.AutomationAttachmentId == null)
                        {
                            continue;
                        }
                    }
                    // The node key is the test case's indent level; the node text starts out as
                    // its name.
                    UltraTreeNode rootNode = rootNodes.Add(rtc.IndentLevel, rtc.Name);
                    rootNode.Cells["Name"].Value = rtc.Name;
                    rootNode.Cells["ID"].Value = rtc.TestCaseId.Value;
                    // This value is overwritten with Indeterminate further down, so every listed
                    // node ends up Indeterminate.
                    rootNode.Cells["X"].Value = CheckState.Unchecked;
                    if (rtc.AutomationAttachmentId != null)
                    {
                        // If the document cannot be fetched, an error box is shown for this test
                        // case, and the node keeps its name as text and an empty FileUrl. Path
                        // lookups and tooltips then have nothing to work with for it.
                        RemoteDocument document = null;
                        try
                        {
                            document = SpiraHelper.SpiraService.Document_RetrieveById(rtc.AutomationAttachmentId.Value, true);
                        }
                        catch (Exception exception)
                        {
                            MessageBox.Show(Resource.SQMErrorDocumentRetrieve,GarneLin.Branding.Brand.S("ApplicationKey"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            log.Debug(Resource.SQMErrorDocumentRetrieve, exception);

                        }
                        if (document != null)
                        {
                            // Node text and the FileUrl cell become the attachment's filename or
                            // URL.
                            rootNode.Text = document.FilenameOrUrl;
                            rootNode.Cells["FileUrl"].Value = document.FilenameOrUrl;
                        }
                    }

                    rootNode.Cells["X"].Value = CheckState.Indeterminate;
                    // Image list index 1.
                    rootNode.Cells["Name"].Appearance.Image = 1;
                }
            }
            log.Debug("Test Cases Loaded");
        }

        /// <summary>
        /// Uses the top-left corner of the element under the mouse to find the tree node. The
        /// tooltip is turned on only over a node with a non-empty FileUrl. When it is turned off,
        /// the old ToolTipString and ControlForToolTip are left as they were. ToolTipChanged fires
        /// on every element entered.
        /// </summary>
        private void ultraTreeTestCases_MouseEnterElement(object sender, UIElementEventArgs e)
        {
            Point location = new Point();
            Rectangle rectangle = e.Element.Rect;
            location = new Point(rectangle.X, e.Element.Rect.Y);

            // Hide caption if not placed on a node
            UltraTreeNode nodeFromPoint = this.ultraTreeTestCases.GetNodeFromPoint(location);
            if (nodeFromPoint != null && nodeFromPoint.Cells["FileUrl"].Text != "")
            {
                this.IsToolTipEnabled = true;
                this.ToolTipString = nodeFromPoint.Cells["FileUrl"].Text;
                this.ControlForToolTip = this.ultraTreeTestCases;
            }
            else
            {
                this.IsToolTipEnabled = false;
            }
             OnToolTipChanged();
 

        }

        /// <summary>
        /// Non-null only between StartProgress and EndProgress; the tick handler checks this before
        /// touching the dialog.
        /// </summary>
        private ProgressDialog _progressDialog; 
        private uint progressPercent;
        /// <summary>
        /// Subscribes to RepositoryHelper's static OnProgressUpdateTick event. EndProgress must
        /// follow, or the handler stays attached to the static event.
        /// </summary>
        private void StartProgress(string title, string message, uint maxValue)
        {
            _progressDialog = new ProgressDialog(this.Handle);
            _progressDialog.Title = title;
            _progressDialog.CancelMessage = "Please wait while the operation is cancelled";
            _progressDialog.Maximum = maxValue;
            _progressDialog.Value = 0;
            _progressDialog.Line1 = message;
            _progressDialog.Line3 = "";
            RepositoryHelper.OnProgressUpdateTick += new RepositoryHelper.ProgressUpdateTick(RepositoryHelper_OnProgressUpdateTick);
           _progressDialog.ShowDialog(ProgressDialog.PROGDLG.Modal, ProgressDialog.PROGDLG.AutoTime, ProgressDialog.PROGDLG.NoMinimize);
        }
        private void EndProgress()
        {
            if (_progressDialog != null)
            {
                // Removing a newly built delegate works because delegates with the same target and
                // method compare equal.
                RepositoryHelper.OnProgressUpdateTick -= new RepositoryHelper.ProgressUpdateTick(RepositoryHelper_OnProgressUpdateTick);
                _progressDialog.CloseDialog();
                _progressDialog = null;
            }
        }
        /// <summary>
        /// Each tick advances the bar by one and shows the message. SaveImpl sets Maximum to the
        /// number of files to download plus upload, so the bar is full when that many ticks have
        /// arrived. The handler returns true in every case.
        /// </summary>
        private bool RepositoryHelper_OnProgressUpdateTick(string message)
        {

            if (_progressDialog != null)
            {
                _progressDialog.Value++;
                _progressDialog.Line1 = message;
            }
            return true;
        }
        /// <summary>
        /// Wraps SaveImpl with a wait cursor, status messages and logging, and returns its result.
        /// </summary>
        public bool Save()
        {
            this.Cursor = Cursors.WaitCursor;
            OnStatusChanged("Loadind Test Folders");
            log.Debug("Saving");
            bool res=SaveImpl();
            OnStatusChanged("Loading Completed");
            log.Debug("Saving Completed");
            this.Cursor = Cursors.Default;
            return res;
        }

        /// <summary>
        /// Synchronises the selected test case's repository folder. It finds the folder from the
        /// FileUrl cell, collects the server's file list and the local files with their recorded
        /// entries, and lets FilesToCommit choose what to transfer. It returns false if nothing is
        /// selected, no folder matches, or the dialog is cancelled.
        /// </summary>
        public bool SaveImpl()
        {

            UltraTreeNode targetNode = null;
            if (this.ultraTreeTestCases.SelectedNodes.Count > 0)
            {
                targetNode = this.ultraTreeTestCases.SelectedNodes[0];
            }
            if (targetNode == null)
            {
                return false;
            }

            // Throws if the ID cell does not hold an integer.
            this.TestCaseId = int.Parse(targetNode.Cells["ID"].Text);
            string path = targetNode.Cells["FileUrl"].Text;
            // Split into folders
            List<string> pathList = new List<string>(path.Split('\\'));
            RepositoryFolder documentsNode = null;
            // Getting folder that has repository
            foreach (KeyValuePair<string, RepositoryFolder> rp in this.treeDocuments.Children)
            {
                // Only the first top-level document folder enumerated is searched.
                documentsNode = rp.Value;
                break;
            }
            if(documentsNode==null)
            {
                return false;
            }
            // This lookup removes matched segments from pathList as it descends.
            RepositoryFolder attachmentNode = GetNodeByTestCaseAttachmentPath(documentsNode, pathList);
            if (attachmentNode == null)
            {
                return false;
            }
            //
            string basePath = RepositoryHelper.GetPathFromRepository(attachmentNode);
            // For an absolute repository, the last segment is cut from its path to get the parent
            // directory. Otherwise the configured default repository path is the base.
            if (attachmentNode.IsPathAbsolute)
            {
                basePath = basePath.Remove(basePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
            }
            else
            {
                basePath = SpiraConfig.Load().DefaultRepositoryPath;
            }
            int folderId = attachmentNode.SpiraFolder.ProjectAttachmentFolderId.Value;
            // Get Files List server
            //
            log.Debug("Getting Files From Server");
            // Recursively lists the documents of this folder and its subfolders, with local-style
            // full paths under basePath.
            List<FileVersion> serverFiles = GetFilesList(basePath, folderId);
            log.Debug("Getting Files From Server Completed");
            // Folder path
            string loadPath;
            if (attachmentNode.IsPathAbsolute)
            {
                loadPath = attachmentNode.LocalPath;
            }
            else
            {
                loadPath = System.IO.Path.Combine(basePath, attachmentNode.SpiraFolder.Name);
            }
            // Make sure the local directory exists
            if (!System.IO.Directory.Exists(loadPath))
            {
                // The folder is created so that reading the local files and saving the entries
                // file have a directory to work with.
                System.IO.Directory.CreateDirectory(loadPath);
            }
            // Get Files List local
            List<string> localFiles = RepositoryHelper.GetLocalFiles(loadPath);
            // Read Local Repository File to determine which files available locally

            string entriesJSONPath = RepositoryHelper.GetEntriesJsonPath(attachmentNode);
            // Entries.json records the version and date of each file as of the last save.
            List<FileVersion> clientEntries = RepositoryHelper.ReadEntriesJSON(entriesJSONPath);
            // Keep only serverFiles which are available locally
            List<FileVersion> serverFilesAvailableLocally = new List<FileVersion>();
            // Keeps the recorded entry, matched by exact file name, of each file that is present
            // locally. New FileVersion objects are built field by field, so this list shares no
            // objects with clientEntries.
            foreach (string file in localFiles)
            {
                FileVersion res = GetFileVersionFromList(clientEntries, file);
                if (res != null)
                {
                    FileVersion copy = new FileVersion();
                    copy.fileName = res.fileName;
                    copy.version = res.version;
                    copy.lastModifiedDate = res.lastModifiedDate;   
                    serverFilesAvailableLocally.Add(copy);
                }
            }
            
            // Prepare local file versions
            List<FileVersion> localFileVersions = new List<FileVersion>();
            foreach (string file in localFiles)
            {
                // Entries.json is left out by substring match. Local versions carry only the name
                // and last write time.
                if (!file.Contains("Entries.json"))
                {
                    FileVersion res = new FileVersion();
                    res.fileName = file;
                    res.lastModifiedDate = System.IO.File.GetLastWriteTime(file);
                    localFileVersions.Add(res);
                }
            }

            FilesToCommit fc = new FilesToCommit(localFileVersions, serverFiles, serverFilesAvailableLocally);
            if (fc.ShowDialog() == DialogResult.OK)
            {
                // Maximum starts at 1000 and is replaced right away with the real count of files
                // to transfer.
                StartProgress("Loaing Files","Loading",1000);
                _progressDialog.Maximum = (uint)(fc.FilesToDownload.Count + fc.FilesToUpload.Count);

                if (fc.FilesToDownload.Count > 0)
                {
                    RepositoryHelper.SaveToFolder(basePath, folderId, fc.FilesToDownload);
                }
                if (fc.FilesToUpload.Count > 0)
                {
                    RepositoryHelper.CreateSubDirs(loadPath, folderId, fc.FilesToUpload, true);
                    // After uploading, treeDocuments is rebuilt from the service.
                    UpdateFoldersView();
                }
                // The entries file is written from serverFiles as gathered before the transfers.
                RepositoryHelper.SaveEntriesJSON(entriesJSONPath, serverFiles, this.ProjectId);
                EndProgress();
            }
            else
            {
                // A cancelled dialog transfers nothing and reports false.
                return false;
            }
            return true;
        }


        /// <summary>
        /// Linear search by exact fileName; returns the first match, or null.
        /// </summary>
        public FileVersion GetFileVersionFromList(List<FileVersion> serverEntries, string file)
        {
            foreach (FileVersion entry in serverEntries)
            {
                if (entry.fileName == file)
                {
                    return entry;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the server file list for the selected test case's repository folder, or an empty
        /// list when nothing is selected or no folder matches. Only the first top-level document
        /// folder is searched. Unlike SaveImpl, the last path segment is always cut from the base
        /// path, whether or not the repository is absolute.
        /// </summary>
        public  List<FileVersion> GetFilesListFromServer()
        {
            // Get Folder ID in SPIRA
            List<FileVersion> files = new List<FileVersion>();
            UltraTreeNode targetNode = null;
            if (this.ultraTreeTestCases.SelectedNodes.Count > 0)
            {
                targetNode = this.ultraTreeTestCases.SelectedNodes[0];
            }
            if (targetNode == null)
            {
                return files;
            }
            // Obtained Data
            string path = targetNode.Cells["FileUrl"].Text;
            // Split into folders
            List<String> pathList = new List<string>(path.Split('\\'));
            // Getting Node, below the documents' root folder
            RepositoryFolder attachmentNode = null;
            foreach (RepositoryFolder documentsNode in treeDocuments.Children.Values)
            {
                attachmentNode = GetNodeByTestCaseAttachmentPath(documentsNode, pathList);
                break;
            }
            if (attachmentNode == null)
            {
                return files;
            }
            //
            string basePath = RepositoryHelper.GetPathFromRepository(attachmentNode);
            basePath = basePath.Remove(basePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
            int folderId = attachmentNode.SpiraFolder.ProjectAttachmentFolderId.Value;
            return GetFilesList(basePath, folderId);
        }
        
        /// <summary>
        /// Recursively lists the documents of a folder and all its subfolders. Each level appends
        /// its trimmed folder name to path. For example, "C:\repo" and folder "Tests " give
        /// "C:\repo\Tests", and a document "a.txt" becomes "C:\repo\Tests\a.txt". An unknown folder
        /// id gives an empty list. If the service call fails, a reconnect is tried and this folder
        /// contributes nothing.
        /// </summary>
        public List<FileVersion> GetFilesList(string path, int folderId)
        {
            List<FileVersion> files = new List<FileVersion>();
            RemoteSort sort = new RemoteSort();
            RemoteFilter filter = new RemoteFilter();
            RepositoryFolder folder = treeDocuments.GetFolderByKey(folderId.ToString());
            if (folder == null)
            {
                return files;
            }
            path = path + System.IO.Path.DirectorySeparatorChar + folder.SpiraFolder.Name.Trim();
            RemoteDocument[] documents;
            try
            {
                // Passes an empty filter and an empty sort, with the paging arguments shown.
                documents = SpiraHelper.SpiraService.Document_RetrieveForFolder(folderId, true, new RemoteFilter[] { filter }, sort, 1, true, 19999, true);
            }
            catch (Exception)
            {
                TryToReconnect();
                return files;
            }
            foreach (RemoteDocument rd in documents)
            {
                if (!rd.FilenameOrUrl.Contains("Entries.json"))
                {
                    FileVersion fv = new FileVersion();
                    fv.fileName = path + System.IO.Path.DirectorySeparatorChar + rd.FilenameOrUrl ;
                    if (!string.IsNullOrEmpty(rd.CurrentVersion))
                    {
                        // Version text is parsed with the invariant culture; unparsable text
                        // leaves version at 0, and empty text gives 1.
                        double.TryParse(rd.CurrentVersion, System.Globalization.NumberStyles.Float,System.Globalization.CultureInfo.InvariantCulture, out fv.version);

                    }
                    else
                    {
                        fv.version = 1;
                    }
                    // The date is the current UTC time, not the document's server date.
                    fv.lastModifiedDate=System.DateTime.UtcNow;
                    files.Add(fv);
                }
            }
            foreach (RepositoryFolder folderChild in folder.Children.Values)
            {
                files.AddRange(GetFilesList(path, folderChild.SpiraFolder.ProjectAttachmentFolderId.Value));
            }
            return files;
        }

        /// <summary>
        /// Walks the document tree along the path segments and returns the first repository folder
        /// (one with a LocalPath) whose name matches the current first segment. Plain folders whose
        /// key does not contain "file" are descended into when their name matches. For
        /// ["Tests","Sub","run.py"], a plain "Tests" is removed from the list and "Sub" is then
        /// looked for among its children. The list is changed in place, and removed segments stay
        /// removed even when a branch finds nothing.
        /// </summary>
        private RepositoryFolder GetNodeByTestCaseAttachmentPath(RepositoryFolder rootFolder, List<string> folder)
        {
            RepositoryFolder res=null;
            
            // Getting Folder by path of TestCase from Documents Tree 
            if (rootFolder.Children.Count == 0)
            {
                return null;
            }
            foreach (KeyValuePair<string, RepositoryFolder> pair in rootFolder.Children)
            {
                if (!String.IsNullOrEmpty(pair.Value.LocalPath))
                {

                    if (pair.Value.SpiraFolder.Name == folder[0])
                    {
                        return pair.Value;
                    }
                }
                else
                {
                    // Folder found so remove it and go for rest 
                    if (pair.Key.Contains("file")==false)
                    {
                        if (pair.Value.SpiraFolder.Name == folder[0])
                        {
                            folder.RemoveAt(0);
                            res = GetNodeByTestCaseAttachmentPath(pair.Value, folder);
                            if (res != null)
                            {
                                return res;
                            }

                        }
                    }
                }
            }
            return null;
        }



        /// <summary>
        /// Exposes the test-case tree to the host, for example so it can show tooltips over it.
        /// </summary>
        public UltraTree GetTestCaseTree()
        {
            return this.ultraTreeTestCases;
        }
        private void ultraTreeTestCases_AfterSelect(object sender, SelectEventArgs e)
        {
            // Flags are reset and reported first; DoSelectTestCaseNode raises the event again once
            // the node has been resolved.
            IsTestCaseSelected = false;
            IsDocumentSelected = false;
            OnSelectionChanged();
            if (this.IsLoading)
            {
                this.ultraTextEditorFolderPath.Text = string.Empty;
            }
            if (e.NewSelections.Count > 0)
            {
                UltraTreeNode node = e.NewSelections[0];
                DoSelectTestCaseNode(node);
            }
        }

        /// <summary>
        /// Stores the test case id and, while IsLoading is set, works out the local file path from
        /// the node's FileUrl. If no repository folder matches, IsTestCaseSelected stays false and
        /// no second SelectionChanged is raised.
        /// </summary>
        private void DoSelectTestCaseNode(UltraTreeNode node)
        {
            string path = node.Cells["FileUrl"].Text;
            List<string> pathList = new List<string>(path.Split('\\'));
            // Throws if the ID cell is not an integer.
            this.TestCaseId = int.Parse(node.Cells["ID"].Text);
            RepositoryFolder documentsNode=null;
            // Getting folder that has repository
            foreach (KeyValuePair<string, RepositoryFolder> rp in this.treeDocuments.Children)
            {
                documentsNode = rp.Value;
                break;
            }
            
            // Outside loading mode, the selection is reported without any path lookup.
            if(!isLoading)
            {
                IsTestCaseSelected = true;
                OnSelectionChanged();
                return; 
            }
            if (documentsNode == null)
            {
                return;
            }
            
            RepositoryFolder attachmentNode = GetNodeByTestCaseAttachmentPath(documentsNode, pathList);
            if (attachmentNode == null)
            {
                return;
            }
            string basePath = RepositoryHelper.GetPathFromRepository(attachmentNode);
            if (attachmentNode.IsPathAbsolute)
            {
                basePath = basePath.Remove(basePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
            }
            else
            {
                basePath = SpiraConfig.Load().DefaultRepositoryPath;
            }
 
                // Local path = base path + separator + FileUrl. For example, "C:\repo" and
                // "Tests\run.py" give "C:\repo\Tests\run.py".
                this.ultraTextEditorFolderPath.Text = (basePath + System.IO.Path.DirectorySeparatorChar + path);
                this.LoadedTestPath = this.ultraTextEditorFolderPath.Text;
                IsTestCaseSelected = true;
                OnSelectionChanged();
        }

        /// <summary>
        /// Reconnects with the stored settings and ignores the result. Callers return after this
        /// without retrying the call that failed.
        /// </summary>
        private void TryToReconnect()
        {
            SpiraHelper.Disconnect();
            SpiraHelper.Connect();

        }
    }
}
