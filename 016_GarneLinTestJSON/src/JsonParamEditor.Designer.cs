namespace GarneLin.Test.JSON
{
    partial class JsonParamEditor
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTree.UltraTreeColumnSet ultraTreeColumnSet1 = new Infragistics.Win.UltraWinTree.UltraTreeColumnSet();
            Infragistics.Win.UltraWinTree.UltraTreeNodeColumn ultraTreeNodeColumn1 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode1 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode2 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode3 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode4 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode5 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode6 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode7 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode8 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode9 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode10 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode11 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode12 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode13 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode14 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            this.ultraTree = new Infragistics.Win.UltraWinTree.UltraTree();
            this.ultraButtonAdvanced = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTree)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTree
            // 
            ultraTreeNodeColumn1.Key = "Value";
            ultraTreeColumnSet1.Columns.Add(ultraTreeNodeColumn1);
            this.ultraTree.ColumnSettings.RootColumnSet = ultraTreeColumnSet1;
            this.ultraTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTree.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.ultraTree.Location = new System.Drawing.Point(0, 25);
            this.ultraTree.Name = "ultraTree";
            this.ultraTree.NodeConnectorColor = System.Drawing.SystemColors.ControlDark;
            ultraTreeNode1.Key = "Enum";
            ultraTreeNode2.Text = "Flag1";
            ultraTreeNode3.Text = "Flag2";
            ultraTreeNode4.Text = "Flag3";
            ultraTreeNode1.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode2,
            ultraTreeNode3,
            ultraTreeNode4});
            ultraTreeNode1.Text = "Enum";
            ultraTreeNode6.Text = "DD1";
            ultraTreeNode7.Text = "DD2";
            ultraTreeNode8.Text = "DD3";
            ultraTreeNode5.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode6,
            ultraTreeNode7,
            ultraTreeNode8});
            ultraTreeNode5.Text = "Dropdown";
            ultraTreeNode10.Text = "Item1";
            ultraTreeNode11.Text = "Item2";
            ultraTreeNode12.Text = "Item3";
            ultraTreeNode9.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode10,
            ultraTreeNode11,
            ultraTreeNode12});
            ultraTreeNode9.Text = "Items";
            ultraTreeNode13.CheckedState = System.Windows.Forms.CheckState.Indeterminate;
            ultraTreeNode14.Text = "MAPPED1";
            ultraTreeNode13.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode14});
            ultraTreeNode13.Text = "Mapped Object";
            this.ultraTree.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode1,
            ultraTreeNode5,
            ultraTreeNode9,
            ultraTreeNode13});
            this.ultraTree.Size = new System.Drawing.Size(185, 155);
            this.ultraTree.TabIndex = 0;
            this.ultraTree.BeforeCellEnterEditMode += new Infragistics.Win.UltraWinTree.BeforeCellEnterEditModeEventHandler(this.ultraTree_BeforeCellEnterEditMode);
            this.ultraTree.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.ultraTree_AfterSelect);
            this.ultraTree.DoubleClick += new System.EventHandler(this.ultraTree_DoubleClick);
            this.ultraTree.AfterCheck += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.ultraTree_AfterCheck);
            // 
            // ultraButtonAdvanced
            // 
            this.ultraButtonAdvanced.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraButtonAdvanced.Location = new System.Drawing.Point(0, 0);
            this.ultraButtonAdvanced.Name = "ultraButtonAdvanced";
            this.ultraButtonAdvanced.Size = new System.Drawing.Size(185, 23);
            this.ultraButtonAdvanced.TabIndex = 1;
            this.ultraButtonAdvanced.Text = "Advanced...";
            this.ultraButtonAdvanced.Click += new System.EventHandler(this.ultraButtonAdvanced_Click);
            // 
            // JsonParamEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraButtonAdvanced);
            this.Controls.Add(this.ultraTree);
            this.Name = "JsonParamEditor";
            this.Padding = new System.Windows.Forms.Padding(0, 25, 0, 0);
            this.Size = new System.Drawing.Size(185, 180);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTree)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.UltraWinTree.UltraTree ultraTree;
        private Infragistics.Win.Misc.UltraButton ultraButtonAdvanced;
    }
}
