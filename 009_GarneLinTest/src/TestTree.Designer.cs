namespace GarneLin.Test
{
    partial class TestTree
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TestTree));
            this.ultraTree = new Infragistics.Win.UltraWinTree.UltraTree();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuStripGroup = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.createFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addItemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.reloadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createSubTestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.deleteGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeAllFromDiskToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripFile = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openExternallyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeFromDiskToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.contextMenuStripTest = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.playToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.showObjectsStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemRemove = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTree)).BeginInit();
            this.contextMenuStripGroup.SuspendLayout();
            this.contextMenuStripFile.SuspendLayout();
            this.contextMenuStripTest.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTree
            // 
            this.ultraTree.AllowDrop = true;
            this.ultraTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTree.ImageList = this.imageList;
            this.ultraTree.Location = new System.Drawing.Point(0, 0);
            this.ultraTree.Name = "ultraTree";
            this.ultraTree.SaveSettingsFormat = Infragistics.Win.SaveSettingsFormat.Xml;
            this.ultraTree.SettingsKey = "TestTree.ultraTree";
            this.ultraTree.Size = new System.Drawing.Size(150, 150);
            this.ultraTree.TabIndex = 0;
            this.ultraTree.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.ultraTree_AfterSelect);
            this.ultraTree.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ultraTree_MouseClick);
            this.ultraTree.SelectionDragStart += new System.EventHandler(this.ultraTree_SelectionDragStart);
            this.ultraTree.DragLeave += new System.EventHandler(this.ultraTree_DragLeave);
            this.ultraTree.DragEnter += new System.Windows.Forms.DragEventHandler(this.ultraTree_DragEnter);
            this.ultraTree.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraTree_MouseDown);
            this.ultraTree.DragOver += new System.Windows.Forms.DragEventHandler(this.ultraTree_DragOver);
            this.ultraTree.AfterCollapse += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.ultraTree_AfterCollapse);
            this.ultraTree.AfterExpand += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.ultraTree_AfterExpand);
            this.ultraTree.DragDrop += new System.Windows.Forms.DragEventHandler(this.ultraTree_DragDrop);
            this.ultraTree.DoubleClick += new System.EventHandler(this.ultraTree_DoubleClick);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "Folder.ico");
            this.imageList.Images.SetKeyName(1, "FolderOpen.ico");
            this.imageList.Images.SetKeyName(2, "Test");
            this.imageList.Images.SetKeyName(3, "Edited");
            // 
            // contextMenuStripGroup
            // 
            this.contextMenuStripGroup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.createFileToolStripMenuItem,
            this.addItemToolStripMenuItem,
            this.newGroupToolStripMenuItem,
            this.toolStripSeparator3,
            this.reloadToolStripMenuItem,
            this.createSubTestToolStripMenuItem,
            this.toolStripSeparator1,
            this.deleteGroupToolStripMenuItem,
            this.removeAllFromDiskToolStripMenuItem});
            this.contextMenuStripGroup.Name = "contextMenuStripGroup";
            this.contextMenuStripGroup.Size = new System.Drawing.Size(196, 170);
            this.contextMenuStripGroup.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStripGroup_ItemClicked);
            // 
            // createFileToolStripMenuItem
            // 
            this.createFileToolStripMenuItem.Name = "createFileToolStripMenuItem";
            this.createFileToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.createFileToolStripMenuItem.Tag = "CreateFile";
            this.createFileToolStripMenuItem.Text = "Create File...";
            // 
            // addItemToolStripMenuItem
            // 
            this.addItemToolStripMenuItem.Name = "addItemToolStripMenuItem";
            this.addItemToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.addItemToolStripMenuItem.Tag = "AddFile";
            this.addItemToolStripMenuItem.Text = "Add File(s)...";
            // 
            // newGroupToolStripMenuItem
            // 
            this.newGroupToolStripMenuItem.Name = "newGroupToolStripMenuItem";
            this.newGroupToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.newGroupToolStripMenuItem.Tag = "NewGroup";
            this.newGroupToolStripMenuItem.Text = "New Group...";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(192, 6);
            // 
            // reloadToolStripMenuItem
            // 
            this.reloadToolStripMenuItem.Name = "reloadToolStripMenuItem";
            this.reloadToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.reloadToolStripMenuItem.Tag = "Reload";
            this.reloadToolStripMenuItem.Text = "Reload";
            // 
            // createSubTestToolStripMenuItem
            // 
            this.createSubTestToolStripMenuItem.Name = "createSubTestToolStripMenuItem";
            this.createSubTestToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.createSubTestToolStripMenuItem.Tag = "CreateSubTest";
            this.createSubTestToolStripMenuItem.Text = "Create Sub-Test...";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(192, 6);
            // 
            // deleteGroupToolStripMenuItem
            // 
            this.deleteGroupToolStripMenuItem.Name = "deleteGroupToolStripMenuItem";
            this.deleteGroupToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.deleteGroupToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.deleteGroupToolStripMenuItem.Tag = "DeleteGroup";
            this.deleteGroupToolStripMenuItem.Text = "Remove from Test";
            // 
            // removeAllFromDiskToolStripMenuItem
            // 
            this.removeAllFromDiskToolStripMenuItem.Name = "removeAllFromDiskToolStripMenuItem";
            this.removeAllFromDiskToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.removeAllFromDiskToolStripMenuItem.Tag = "Remove All from Disk";
            this.removeAllFromDiskToolStripMenuItem.Text = "Remove All from Disk";
            // 
            // contextMenuStripFile
            // 
            this.contextMenuStripFile.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.openExternallyToolStripMenuItem,
            this.deleteFileToolStripMenuItem,
            this.removeFromDiskToolStripMenuItem});
            this.contextMenuStripFile.Name = "contextMenuStripFile";
            this.contextMenuStripFile.Size = new System.Drawing.Size(196, 92);
            this.contextMenuStripFile.Text = "Delete";
            this.contextMenuStripFile.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStripFile_ItemClicked);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.openToolStripMenuItem.Tag = "OpenFile";
            this.openToolStripMenuItem.Text = "Open";
            // 
            // openExternallyToolStripMenuItem
            // 
            this.openExternallyToolStripMenuItem.Name = "openExternallyToolStripMenuItem";
            this.openExternallyToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.openExternallyToolStripMenuItem.Tag = "OpenFileExternally";
            this.openExternallyToolStripMenuItem.Text = "Open Externally...";
            // 
            // deleteFileToolStripMenuItem
            // 
            this.deleteFileToolStripMenuItem.Name = "deleteFileToolStripMenuItem";
            this.deleteFileToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.deleteFileToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.deleteFileToolStripMenuItem.Tag = "DeleteFile";
            this.deleteFileToolStripMenuItem.Text = "Remove from Test";
            // 
            // removeFromDiskToolStripMenuItem
            // 
            this.removeFromDiskToolStripMenuItem.Name = "removeFromDiskToolStripMenuItem";
            this.removeFromDiskToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.removeFromDiskToolStripMenuItem.Tag = "Remove from Disk";
            this.removeFromDiskToolStripMenuItem.Text = "Remove from Disk";
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "JavaScript files|*.js|GarneLin Test files|*.sstest|All files|*.*";
            this.openFileDialog.Multiselect = true;
            this.openFileDialog.Title = "Select a file to add into test";
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "js";
            this.saveFileDialog.Filter = "JavaScript Files (*.js)|*.js|All files|*.*";
            // 
            // contextMenuStripTest
            // 
            this.contextMenuStripTest.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.playToolStripMenuItem,
            this.recordToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.toolStripSeparator4,
            this.showObjectsStripMenuItem,
            this.toolStripSeparator2,
            this.toolStripMenuItemRemove});
            this.contextMenuStripTest.Name = "contextMenuStripFile";
            this.contextMenuStripTest.Size = new System.Drawing.Size(147, 126);
            this.contextMenuStripTest.Text = "Delete";
            this.contextMenuStripTest.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStripTest_ItemClicked);
            // 
            // playToolStripMenuItem
            // 
            this.playToolStripMenuItem.Name = "playToolStripMenuItem";
            this.playToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.playToolStripMenuItem.Tag = "Play";
            this.playToolStripMenuItem.Text = "Play";
            // 
            // recordToolStripMenuItem
            // 
            this.recordToolStripMenuItem.Name = "recordToolStripMenuItem";
            this.recordToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.recordToolStripMenuItem.Tag = "Record";
            this.recordToolStripMenuItem.Text = "Record";
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.saveToolStripMenuItem.Tag = "Save";
            this.saveToolStripMenuItem.Text = "Save";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(143, 6);
            // 
            // showObjectsStripMenuItem
            // 
            this.showObjectsStripMenuItem.Name = "showObjectsStripMenuItem";
            this.showObjectsStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.showObjectsStripMenuItem.Tag = "ShowObjects";
            this.showObjectsStripMenuItem.Text = "Show Objects";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(143, 6);
            // 
            // toolStripMenuItemRemove
            // 
            this.toolStripMenuItemRemove.Name = "toolStripMenuItemRemove";
            this.toolStripMenuItemRemove.Size = new System.Drawing.Size(146, 22);
            this.toolStripMenuItemRemove.Tag = "DeleteSubTest";
            this.toolStripMenuItemRemove.Text = "Delete";
            // 
            // TestTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraTree);
            this.Name = "TestTree";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TestTree_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTree)).EndInit();
            this.contextMenuStripGroup.ResumeLayout(false);
            this.contextMenuStripFile.ResumeLayout(false);
            this.contextMenuStripTest.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.UltraWinTree.UltraTree ultraTree;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripGroup;
        private System.Windows.Forms.ToolStripMenuItem addItemToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteGroupToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripFile;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newGroupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteFileToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.ToolStripMenuItem createFileToolStripMenuItem;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.ToolStripMenuItem reloadToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem removeAllFromDiskToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeFromDiskToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openExternallyToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripTest;
        private System.Windows.Forms.ToolStripMenuItem playToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem recordToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem createSubTestToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRemove;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem showObjectsStripMenuItem;
    }
}
