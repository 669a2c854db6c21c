/*
 * Shows the current test's groups and files as a tree inside a user control and turns context-menu
 * clicks into calls on the test model and DocumentManager. When Methodology reports a new current
 * test, the RootFolder setter rebuilds every node through LoadFolder, LoadFolderContents and
 * LoadFile. Each node's Tag holds its model object (a TestGroup or a TestFile), and AdjustMenu
 * picks the context menu from that type; the menu item's Tag string then selects the command.
 * Expanded state is saved per group path in the current test's user settings under "TestTree", and
 * the image at index 3 on the right marks a node whose document is modified.
 */
using System;
using System.Collections.Generic;
using System.Security;
using System.Security.Permissions;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using System.Reflection;
using Infragistics.Win;
using NetServ.Net.Json;
using System.IO;
using log4net;

namespace GarneLin.Test
{
	public partial class TestTree : UserControl
    {
        #region Members
        /// <summary>
        /// Shared drop-highlight helper: DragOver sets the highlighted node and point, and
        /// DragLeave or a rejected target clears it.
        /// </summary>
        private UltraTree_DropHightLight_DrawFilter ultraTree_DropHightLight_DrawFilter = new UltraTree_DropHightLight_DrawFilter();
        /// <summary>
        /// Private backing event for ItemSelected; it is raised with the selected TestItem, or with
        /// null when the tree is reloaded.
        /// </summary>
        private event SelectEventHandler itemSelected;
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private List<string> dropFiles = new List<string>();
        /// <summary>
        /// Backing field for RootFolder; the setter does all rebuilding, so assign through the
        /// property.
        /// </summary>
        private TestGroup rootFolder;
        #endregion
        #region Initialization
        public TestTree()
        {
            InitializeComponent();
            // Subscribes to the static Methodology event so the tree rebuilds whenever the current
            // test changes.
            Methodology.OnCurrentTestChanged += new Methodology.OnCurrentTestChangedEvent(Methodology_OnCurrentTestChanged);
        }

        /// <summary>
        /// Receives DocumentManager's modified notifications and walks the whole tree from its
        /// top-level nodes.
        /// </summary>
        private void DocumentManager_OnDocumentModifiedChanged(object doc, bool modifiedValue)
        {
            UpdateModifiedNodes(ultraTree.Nodes, doc, modifiedValue);
        }

        /// <summary>
        /// A node matches when its Tag is the document itself, or is a TestFile whose own Tag is
        /// that document. Right images are cleared before the marker is added, so repeated
        /// notifications never stack icons. Recursion continues into every child whether or not the
        /// parent matched, so all nodes tied to one document are updated.
        /// </summary>
        void UpdateModifiedNodes(TreeNodesCollection nodes, object doc, bool modifiedValue)
        {
            foreach (UltraTreeNode n in nodes)
            {
                if (n.Tag == doc || (n.Tag is TestFile && (n.Tag as TestFile).Tag == doc))
                {
                    n.RightImages.Clear();
                    if (modifiedValue)
                        n.RightImages.Add(3);
                }
                UpdateModifiedNodes(n.Nodes, doc, modifiedValue);
            }
        }

        private void Methodology_OnCurrentTestChanged()
        {
            // Assigns through the property rather than the field, so the setter rebuilds the tree.
            RootFolder = Methodology.CurrentTest.TestFiles;
        }

        public event SelectEventHandler ItemSelected
        {
            add { this.itemSelected += value; }
            remove { this.itemSelected -= value; }
        }
        #endregion
        #region Properties
        /// <summary>
        /// A null value is stored but leaves the existing nodes and subscriptions untouched. The
        /// handler is removed before the rebuild and added again after it; removing a handler that
        /// is not registered has no effect, so repeated assignments keep exactly one subscription.
        /// Listeners get null first because the old nodes and their selection are discarded. Only
        /// the single root node is force-expanded.
        /// </summary>
        public TestGroup RootFolder
        {
            get { return this.rootFolder; }
            set
            {
                this.rootFolder = value;
                if (this.rootFolder != null)
                {
                    DocumentManager.OnDocumentModifiedChanged -= new DocumentModifiedChangedHandler(DocumentManager_OnDocumentModifiedChanged);
                    if (this.itemSelected != null)
                        this.itemSelected(null);
                    LoadTree(this.rootFolder);
                    if (ultraTree.Nodes.Count > 0)
                    {
                        ultraTree.Nodes[0].Expanded = true;
                    }
                    DocumentManager.OnDocumentModifiedChanged += new DocumentModifiedChangedHandler(DocumentManager_OnDocumentModifiedChanged);
                }
            }
        }
        #endregion
        #region Methods

        /// <summary>
        /// Replaces all nodes with one root node built recursively from the given group.
        /// </summary>
        public void LoadTree(TestGroup root)
        {
            ultraTree.Nodes.Clear();
            LoadFolder(root, ultraTree.Nodes.Add());
        }

        /// <summary>
        /// The extension template is looked up for every file, including sub-tests. A file whose
        /// Tag is a Test gets image index 2 and that test's own files as children, so sub-tests
        /// nest to any depth; any other file gets its template's image.
        /// </summary>
        void LoadFile(TestFile pfile, UltraTreeNode node)
        {
            node.Tag = pfile;
            node.Text = pfile.Name;
            Image im = DocumentManager.GetTemplateByExtension(pfile.GetExtension()).DisplayImage;
            object o = pfile.Tag;
            if (o is Test)
            {
                node.LeftImages.Add(2);

                LoadFolderContents((o as Test).TestFiles, node);
            }
            else
            {
                node.LeftImages.Add(im);
            }
        }
        /// <summary>
        /// Resets the node to the closed-folder image (index 0); AfterExpand and AfterCollapse
        /// switch it between 0 and 1 later.
        /// </summary>
        void LoadFolder(TestGroup group, UltraTreeNode node)
        {
            node.Nodes.Clear();
            node.Tag = group;
            node.Text = group.Name;
            node.LeftImages.Clear();
            node.LeftImages.Add(0);
            LoadFolderContents(group, node);
        }
        /// <summary>
        /// Only filter groups are rebuilt; the nodes of ordinary groups and files are kept as they
        /// are.
        /// </summary>
        public void RefreshTree()
        {
            if (ultraTree.Nodes.Count > 0)
            {
                UpdateFilterFolders(ultraTree.Nodes[0]);
            }
        }
        /// <summary>
        /// Recursion stops at any node whose Tag is not a TestGroup, so nodes below sub-test files
        /// are not visited. A rebuilt filter group is then searched again through its freshly
        /// created children.
        /// </summary>
        void UpdateFilterFolders(UltraTreeNode node)
        {
            TestGroup group = node.Tag as TestGroup;
            if (group != null)
            {
                if (group.IsFilterGroup)
                {
                    node.Nodes.Clear();
                    LoadFolder(group, node);
                }
                foreach (UltraTreeNode n in node.Nodes)
                {
                    UpdateFilterFolders(n);
                }
            }
        }
        /// <summary>
        /// Expanded state comes from user settings keyed by the group's tree path and defaults to
        /// false when no entry exists. Groups are sorted by name in the model's own list and added
        /// before files, so children always appear as all groups followed by all files;
        /// AddFilesToGroup and the NewGroup command depend on that order when computing insert
        /// positions.
        /// </summary>
        void LoadFolderContents(TestGroup group, UltraTreeNode node)
        {
            node.Nodes.Clear();
            node.Expanded = (bool)DocumentManager.CurrentTest.UserSettings.D("TestTree").Get(group.GetGroupTreePath(), false);
            group.Groups.Sort((grp1, grp2) => grp1.Name.CompareTo(grp2.Name));
            foreach (TestGroup folder in group.Groups)
            {
                LoadFolder(folder, node.Nodes.Add());
            }
            // Get Files
            TestFileList files = group.GetGroupFiles();
            files.Sort((fl1, fl2) => fl1.Name.CompareTo(fl2.Name));
            foreach (TestFile file in files)
            {
                LoadFile(file, node.Nodes.Add());
            }
        }
        /// <summary>
        /// Acts only when exactly one node is selected and that node is a file; group nodes do
        /// nothing here.
        /// </summary>
        private void OpenSelectedItem()
        {
            if (ultraTree.SelectedNodes.Count == 1)
            {
                object o = ultraTree.SelectedNodes[0].Tag;
                if (o is TestFile)
                {
                    TestFile file = (TestFile) o;
                    DocumentManager.OpenFileInEditor(file);
                }
            }
        }
        private void ultraTree_DoubleClick(object sender, EventArgs e)
        {
            OpenSelectedItem();
        }

        /// <summary>
        /// Multi-selections raise nothing. A tag that is not a TestItem arrives as null.
        /// </summary>
        private void ultraTree_AfterSelect(object sender, SelectEventArgs e)
        {
            if (e.NewSelections.Count == 1)
            {
                if (itemSelected != null)
                    itemSelected(e.NewSelections[0].Tag as TestItem);
            }
        }

        /// <summary>
        /// Returns false unless the node's Tag is exactly a TestGroup, and returns true even when
        /// no file was added. A negative index from AddFile means that name was skipped. The insert
        /// position puts the file after all group children: with 2 subgroups and newIdx 1, the node
        /// is inserted at position 3.
        /// </summary>
        public bool AddFilesToGroup(UltraTreeNode node, string[] fileNames)
        {
            if (IsFolderNode(node))
            {
                TestGroup group = (TestGroup)node.Tag;

                foreach (string n in fileNames)
                {
                    int newIdx = group.AddFile(n);
                    if (newIdx >= 0)
                    {
                        TestFile file = group.TestFiles[newIdx];
                        UltraTreeNode newNode = node.Nodes.Insert(group.Groups.Count + newIdx);
                        LoadFile(file, newNode);
                    }
                }
                return true;
            }
            return false;
        }

        #endregion

        #region Node Events
        /// <summary>
        /// Does nothing unless exactly one group node is selected. Concatenating with "" turns a
        /// null item Tag into an empty string, which matches no case. The menu is closed before any
        /// dialog opens.
        /// </summary>
        private void contextMenuStripGroup_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (ultraTree.SelectedNodes.Count == 1)
            {
                UltraTreeNode selected = ultraTree.SelectedNodes[0];
                object o = selected.Tag;
                if (!(o is TestGroup))
                    return;
                TestGroup group = (TestGroup)o;

                String cmd = "" + e.ClickedItem.Tag;
                contextMenuStripGroup.Close();

                switch (cmd)
                {
                    case "CreateFile":
                        saveFileDialog.InitialDirectory = DocumentManager.CurrentTest.TestFolder;
                        if (saveFileDialog.ShowDialog(this) != DialogResult.OK)
                            break;
                        // Creates an empty file and closes its writer at once, before the path is
                        // added to the group and opened in the editor.
                        File.CreateText(saveFileDialog.FileName).Close();
                        AddFilesToGroup(selected, saveFileDialog.FileNames);

                        selected.ExpandAll();
                        DocumentManager.OpenFileInEditor(saveFileDialog.FileName, group.Test);
                        break;
                    case "AddFile":
                        if (openFileDialog.ShowDialog(this) != DialogResult.OK)
                            break;
                        AddFilesToGroup(selected, openFileDialog.FileNames);

                        selected.ExpandAll();
                        break;
                    case "NewGroup":
                        // A cancelled prompt (null) or an empty name aborts. The new node goes in
                        // at the group's index, which works because group children come before
                        // file children.
                        String name = PromptForString.DoPromptFor(this, "Group Name", "Please, specify Name for a new group:");
                        if (name == null || name.Length <= 0)
                            break;

                        int newIdx = group.AddGroup(name);
                        if (newIdx < 0)
                            break;
                        TestGroup newFolder = group.Groups[newIdx];
                        UltraTreeNode newNode = selected.Nodes.Insert(newIdx);
                        LoadFolder(newFolder, newNode);

                        newNode.ExpandAll();
                        break;

                    case "DeleteGroup":
                        if (MessageBox.Show("Do you really want to delete this group?", "Confirm", MessageBoxButtons.YesNo) != DialogResult.Yes)
                            break;
                        // The node is removed only when the model reports a non-negative result
                        // from Delete.
                        if (group.Delete() < 0)
                            break;
                        selected.Remove();
                        break;
                    case "Reload":
                        LoadFolder(group, selected);
                        break;
                    case "Remove All from Disk":
                        if (MessageBox.Show("Do you really want to remove all files contained in '" + group.Name + "' from the disk and from test?\n\nNote: this operation cannot be undone.", "Confirm", MessageBoxButtons.YesNo) != DialogResult.Yes)
                            break;
                        // Iterates over an array copy of the group's files, then rebuilds the node
                        // from the model once after every file has been handled.
                        foreach (TestFile file in group.GetGroupFiles().ToArray())
                        {
                            file.RemoveFromDisk();
                        }
                        LoadFolder(group, selected);
                        break;
                    case "CreateSubTest":
                        CreateDependentTestForm tDlg = new CreateDependentTestForm();
                        tDlg.ContainingTest = group.Test;
                        if (tDlg.ShowDialog(this) == DialogResult.OK)
                        {
                            // Adds the new test's path to this group and flags the containing test
                            // as modified so it can be saved.
                            group.AddFile(tDlg.NewTest.TestPath);
                            group.Test.IsModified = true;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Does nothing unless exactly one file node is selected; the command string comes from the
        /// clicked item's Tag.
        /// </summary>
        private void contextMenuStripFile_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (ultraTree.SelectedNodes.Count == 1)
            {
                UltraTreeNode selected = ultraTree.SelectedNodes[0];
                object o = selected.Tag;
                if (!(o is TestFile))
                    return;
                TestFile file = (TestFile)o;

                String cmd = "" + e.ClickedItem.Tag;
                contextMenuStripFile.Close();
                switch (cmd)
                {
                    case "OpenFile":
                        DocumentManager.OpenFileInEditor(file);
                        break;
                    case "OpenFileExternally":
                        DocumentManager.DoGlobalCommmand("OpenFileExternally", file.GetTest(), file);
                        break;
                    case "DeleteFile":
                        // After Delete, the parent node's children are rebuilt from file.parent.
                        file.Delete();
                        LoadFolderContents(file.parent, selected.Parent);
                        break;
                    case "Remove from Disk":
                        if (MessageBox.Show("Do you really want to remove '" + file.Name + "' from the disk?", "Confirm", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            // The parent group is read before removal and then used to rebuild the
                            // whole parent node.
                            TestGroup group = file.parent;
                            file.RemoveFromDisk();
                            LoadFolder(group, selected.Parent);
                        }
                        break;
                }
            }
        }
        #endregion
        #region Menu Events
        /// <summary>
        /// A null node leaves the tree with no context menu. A file whose Tag is a Test gets the
        /// test menu. Other files get the file menu, with "Remove from Test" hidden when the parent
        /// is a filter group, since those contents are derived and reloaded by RefreshTree. Nodes
        /// with any other tag keep the previously assigned menu.
        /// </summary>
        private void AdjustMenu(UltraTreeNode node)
        {
            if (node == null)
            {
                ultraTree.ContextMenuStrip = null;
                return;
            }
            if (node.Tag is TestGroup)
            {
                ultraTree.ContextMenuStrip = contextMenuStripGroup;
            }
            if (node.Tag is TestFile)
            {
                TestFile file = node.Tag as TestFile;
                if (file.Tag is Test)
                {
                    ultraTree.ContextMenuStrip = contextMenuStripTest;
                    return;
                }

                bool visible = true;
                if (node.Parent != null && node.Parent.Tag is TestGroup)
                {
                    TestGroup group = node.Parent.Tag as TestGroup;
                    if (group.IsFilterGroup)
                        visible = false;
                }

                // Finds the item by its designer name, so renaming that menu item would break the
                // visibility toggle.
                foreach (var item in contextMenuStripFile.Items)
                {
                    ToolStripItem i = item as ToolStripItem;
                    if (i.Name == "deleteFileToolStripMenuItem")
                    {
                        i.Visible = visible;
                        break;
                    }
                }

                ultraTree.ContextMenuStrip = contextMenuStripFile;
            }
        }

        /// <summary>
        /// Keeps the context menu in line with keyboard selection, using the first selected node.
        /// </summary>
        private void TestTree_KeyDown(object sender, KeyEventArgs e)
        {
            if (ultraTree.SelectedNodes.Count > 0)
            {
                UltraTreeNode selected = ultraTree.SelectedNodes[0];
                AdjustMenu(selected);
            }
        }
        #endregion
        #region TreeView Events

        /// <summary>
        /// Selects the node under the pointer before the context menu opens, so a right-click acts
        /// on that node. A click on empty space leaves both selection and menu unchanged.
        /// </summary>
        private void ultraTree_MouseDown(object sender, MouseEventArgs e)
        {
            UltraTreeNode selected = ultraTree.GetNodeFromPoint(e.Location);
            if (selected != null)
            {
                selected.Selected = true;
                AdjustMenu(selected);
            }
        }

        /// <summary>
        /// Ignores childless nodes and nodes that are not groups. It switches to the open-folder
        /// image and stores true under the group's tree path, which LoadFolderContents reads back
        /// on the next rebuild.
        /// </summary>
        private void ultraTree_AfterExpand(object sender, NodeEventArgs e)
        {
            if (e.TreeNode.Nodes.Count == 0)
                return;
            if (!(e.TreeNode.Tag is TestGroup))
                return;
            e.TreeNode.LeftImages.Clear();
            e.TreeNode.LeftImages.Add(1);
            if (e.TreeNode.Tag is TestGroup)
                DocumentManager.CurrentTest.UserSettings.D("TestTree")[(e.TreeNode.Tag as TestGroup).GetGroupTreePath()] = true;
            else
                if (e.TreeNode.Tag is Test)
                    DocumentManager.CurrentTest.UserSettings.D("TestTree")[(e.TreeNode.Tag as Test).TestFiles.GetGroupTreePath()] = true;
        }

        /// <summary>
        /// Mirror of AfterExpand: restores the closed-folder image and stores false for the group's
        /// path.
        /// </summary>
        private void ultraTree_AfterCollapse(object sender, NodeEventArgs e)
        {
            if (e.TreeNode.Nodes.Count == 0)
                return;
            if (!(e.TreeNode.Tag is TestGroup))
                return;
            e.TreeNode.LeftImages.Clear();
            e.TreeNode.LeftImages.Add(0);

            if (e.TreeNode.Tag is TestGroup)
                DocumentManager.CurrentTest.UserSettings.D("TestTree")[(e.TreeNode.Tag as TestGroup).GetGroupTreePath()] = false;
            else
                if (e.TreeNode.Tag is Test)
                    DocumentManager.CurrentTest.UserSettings.D("TestTree")[(e.TreeNode.Tag as Test).TestFiles.GetGroupTreePath()] = false;
        }
        #endregion
        #region Drag And Drop
        private void ultraTree_DragEnter(object sender, DragEventArgs e)
        {
        }

        private void ultraTree_DragDrop(object sender, DragEventArgs e)
        {
        }

        /// <summary>
        /// Walks from the node's parent up to the root and stops at the first selected ancestor.
        /// DragOver uses it so a selection cannot be dropped into its own descendant.
        /// </summary>
        private bool IsAnyParentSelected(UltraTreeNode Node)
        {
            UltraTreeNode parentNode;
            bool blnValue = false;

            for (parentNode = Node.Parent; parentNode != null; parentNode = parentNode.Parent)
            {
                if (parentNode.Selected)
                {
                    blnValue = true;
                    break;
                }
            }

            return blnValue;
        }
        private void ultraTree_DragLeave(object sender, EventArgs e)
        {
            ultraTree_DropHightLight_DrawFilter.ClearDropHighlight();
        }
        /// <summary>
        /// Drag coordinates are screen-based, so they are converted to client coordinates before
        /// hit-testing. Files dragged from outside (FileDrop) may land only on group nodes, with
        /// Copy. Other data, such as the tree's own nodes, may land on a group node with Move, but
        /// only when none of its ancestors is selected; for example, dragging group A over its
        /// child B is refused. Every refusal also clears the highlight.
        /// </summary>
        private void ultraTree_DragOver(object sender, DragEventArgs e)
        {
            UltraTreeNode selectedNode;

            Point selectPoint = ultraTree.PointToClient(new Point(e.X, e.Y));

            selectedNode = ultraTree.GetNodeFromPoint(selectPoint);

            // if no selected node  
            if (selectedNode == null)
            {
                e.Effect = DragDropEffects.None;
                ultraTree_DropHightLight_DrawFilter.ClearDropHighlight();
                return;
            }

            if (e.Data.GetDataPresent(DataFormats.FileDrop, false))
            {
                if (IsFolderNode(selectedNode))
                {
                    ultraTree_DropHightLight_DrawFilter.SetDropHighlightNode(selectedNode, selectPoint);
                    e.Effect = DragDropEffects.Copy;
                    return;
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                    ultraTree_DropHightLight_DrawFilter.ClearDropHighlight();
                    return;
                }
            }
            else if (!IsFolderNode(selectedNode))  // if node is not folder node
            {
                e.Effect = DragDropEffects.None;
                ultraTree_DropHightLight_DrawFilter.ClearDropHighlight();
                return;
            }
            // Check whether any parent of the node under the cursor is selected
            else if (IsAnyParentSelected(selectedNode))
            {
                e.Effect = DragDropEffects.None;
                ultraTree_DropHightLight_DrawFilter.ClearDropHighlight();
                return;
            }

            ultraTree_DropHightLight_DrawFilter.SetDropHighlightNode(selectedNode, selectPoint);

            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// True as soon as any selected node is a group.
        /// </summary>
        private bool IsFolderNodeSelected(UltraTree tree)
        {
            foreach (UltraTreeNode node in tree.SelectedNodes)
            {
                if (IsFolderNode(node))
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Compares the exact runtime type, so an object derived from TestGroup does not count as a
        /// folder.
        /// </summary>
        private bool IsFolderNode(UltraTreeNode Node)
        {
            return (Node.Tag.GetType() == typeof(TestGroup));
        }

        /// <summary>
        /// Puts the SelectedNodes collection into the data object. When one node is selected and
        /// its Tag is set, the model object is added as a second format, keyed by its own type. The
        /// drag then allows Move or Link.
        /// </summary>
        private void ultraTree_SelectionDragStart(object sender, EventArgs e)
        {
            System.Windows.Forms.IDataObject files = new DataObject();
            files.SetData(this.ultraTree.SelectedNodes);
            if (ultraTree.SelectedNodes.Count == 1 && ultraTree.SelectedNodes[0].Tag != null)
                files.SetData(ultraTree.SelectedNodes[0].Tag);
            this.ultraTree.DoDragDrop(files, DragDropEffects.Move | DragDropEffects.Link);
        }
        #endregion

        /// <summary>
        /// Uses the first selected node even when several are selected, and acts only on files
        /// whose Tag is a Test. Play and Record pass the menu Tag through unchanged as the global
        /// command name. Save writes the test back to its own path. Any other tag shows a message.
        /// </summary>
        private void contextMenuStripTest_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (ultraTree.SelectedNodes.Count > 0)
            {

                contextMenuStripTest.Close();
                UltraTreeNode selected = ultraTree.SelectedNodes[0];
                TestFile file = selected.Tag as TestFile;
                if (file == null)
                    return;

                Test test = file.Tag as Test;
                if (test != null)
                {
                    String cmd = "" + e.ClickedItem.Tag;
                    switch (cmd)
                    {
                        case "Play":
                        case "Record":
                            DocumentManager.DoGlobalCommmand(cmd, test);
                            break;
                        case "Save":
                            test.Save(test.TestPath);
                            break;
                        case "DeleteSubTest":
                            file.Delete();
                            LoadFolderContents(file.parent, selected.Parent);
                            break;
                        case "ShowObjects":
                            DocumentManager.DoGlobalCommmand("LoadObjectsFromRepository", test);
                            break;
                        default:
                            MessageBox.Show("Item is available in Enterprise version only");
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Only nodes with exactly one right image, the modified marker, are considered. The click
        /// is hit-tested down to an image element, and it counts only when that image is the third
        /// child of the node's selectable area, the position of the marker. An open editor for the
        /// file saves its document; with no editor, a sub-test file saves its Test to the test's
        /// own path.
        /// </summary>
        private void ultraTree_MouseClick(object sender, MouseEventArgs e)
        {
            UltraTreeNode node = ultraTree.GetNodeFromPoint(e.Location);
            if (node != null && node.RightImages.Count == 1)
            {
                UIElement elem = ultraTree.UIElement;
                UIElement e2 = (elem != null ? elem.ElementFromPoint(e.Location) : null);
                ImageUIElement imguiele = null;
                if (e2 != null)
                {
                    imguiele = e2 as ImageUIElement;
                    if (imguiele == null)
                        return;
                    NodeSelectableAreaUIElement varea = (imguiele.Parent as NodeSelectableAreaUIElement);
                    if (varea != null && varea.ChildElements.Count == 3 && varea.ChildElements[2] == imguiele)
                    {
                        if (node.Tag is TestFile)
                        {
                            TestFile file = node.Tag as TestFile;
                            DocumentEditor editor = DocumentManager.FindOpenDocument(file);
                            if (editor != null)
                            {
                                editor.Save();
                            }
                            else if (file.HasTag() && file.Tag is Test)
                            {
                                Test test = file.Tag as Test;
                                test.Save(test.TestPath);
                            }
                        }
                    }
                }
            }
        }
    }
}
