// Stand-in for Infragistics: UltraTree, a WinForms TreeView holding UltraTreeNodes (keys, cells, selection, expand, label editing, drag start).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    public class UltraTree : TreeView, ISupportInitialize
    {
        private readonly TreeNodesCollection nodes;
        private readonly SelectedNodesCollection selectedNodes;
        private readonly UltraTreeColumnSettings columnSettings = new UltraTreeColumnSettings();
        private readonly NodeLevelOverridesCollection nodeLevelOverrides = new NodeLevelOverridesCollection();
        private Override treeOverride = new Override();
        private UIElement lastElement;

        public event AfterNodeChangedEventHandler AfterCheck;
        public new event AfterNodeChangedEventHandler AfterCollapse;
        public new event AfterNodeChangedEventHandler AfterExpand;
        public new event AfterNodeSelectEventHandler AfterSelect;
        public event BeforeCellEnterEditModeEventHandler BeforeCellEnterEditMode;
        public new event BeforeNodeChangedEventHandler BeforeExpand;
        public event UIElementEventHandler MouseEnterElement;
        public event EventHandler SelectionDragStart;

        public UltraTree()
        {
            nodes = new TreeNodesCollection(this);
            selectedNodes = new SelectedNodesCollection(this);
            HideSelection = false;
        }

        internal TreeNodeCollection NativeNodes { get { return base.Nodes; } }

        // Windows gives a control's context menu the shortcut keys pressed in the control, and its ItemClicked; Mono does not.
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (ContextMenuStrip != null)
                foreach (ToolStripItem item in ContextMenuStrip.Items)
                    if (item is ToolStripMenuItem && ((ToolStripMenuItem)item).ShortcutKeys == keyData && item.Available && item.Enabled)
                    {
                        typeof(ToolStrip).GetMethod("OnItemClicked", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(ContextMenuStrip, new object[] { new ToolStripItemClickedEventArgs(item) });
                        return true;
                    }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        public new TreeNodesCollection Nodes { get { return nodes; } }

        public UltraTreeColumnSettings ColumnSettings { get { return columnSettings; } }

        public NodeLevelOverridesCollection NodeLevelOverrides { get { return nodeLevelOverrides; } }

        public Override Override
        {
            get { return treeOverride; }
            set { treeOverride = value ?? new Override(); }
        }

        public Color ImageTransparentColor { get; set; }

        public Color NodeConnectorColor
        {
            get { return LineColor; }
            set { LineColor = value; }
        }

        public SaveSettingsFormat SaveSettingsFormat { get; set; }

        public string SettingsKey { get; set; }

        public ViewStyle ViewStyle { get; set; }

        public UltraTreeNode ActiveNode
        {
            get { return SelectedNode == null ? null : SelectedNode.Tag as UltraTreeNode; }
            set { SelectedNode = value == null ? null : value.Native; }
        }

        public SelectedNodesCollection SelectedNodes
        {
            get
            {
                selectedNodes.syncing = true;
                selectedNodes.Clear();
                if (SelectedNode != null && SelectedNode.Tag is UltraTreeNode)
                    selectedNodes.Add((UltraTreeNode)SelectedNode.Tag);
                selectedNodes.syncing = false;
                return selectedNodes;
            }
        }

        // The parts the tree shows, built anew on each read: per visible node its selectable area with left image, text and right image.
        public UltraTreeUIElement UIElement
        {
            get
            {
                UltraTreeUIElement root = new UltraTreeUIElement(this);
                int imageWidth = ImageList != null ? ImageList.ImageSize.Width + 3 : 0;
                for (TreeNode tn = TopNode; tn != null && tn.Bounds.Top < ClientSize.Height; tn = tn.NextVisibleNode)
                {
                    UltraTreeNode node = tn.Tag as UltraTreeNode;
                    Rectangle text = tn.Bounds;
                    Rectangle area = Rectangle.FromLTRB(text.Left - imageWidth, text.Top, text.Right, text.Bottom);
                    NodeSelectableAreaUIElement nodeArea = new NodeSelectableAreaUIElement(root, area, node);
                    if (imageWidth > 0)
                        new ImageUIElement(nodeArea, new Rectangle(area.Left, area.Top, imageWidth, area.Height), null);
                    new TextUIElement(nodeArea, text, node != null ? node.Text : tn.Text);
                    if (node != null && node.RightImages.Count > 0)
                        new ImageUIElement(nodeArea, Rectangle.FromLTRB(text.Right - 12, text.Top, text.Right, text.Bottom), null);
                }
                return root;
            }
        }

        public UltraTreeNode GetNodeByKey(string key)
        {
            return FindByKey(nodes, key);
        }

        private static UltraTreeNode FindByKey(TreeNodesCollection list, string key)
        {
            foreach (UltraTreeNode node in list)
            {
                if (string.Equals(node.Key, key, StringComparison.OrdinalIgnoreCase))
                    return node;
                UltraTreeNode found = FindByKey(node.Nodes, key);
                if (found != null)
                    return found;
            }
            return null;
        }

        public UltraTreeNode GetNodeFromPoint(Point point)
        {
            TreeNode tn = GetNodeAt(point);
            return tn == null ? null : tn.Tag as UltraTreeNode;
        }

        internal UltraTreeColumnSet ColumnSetFor(UltraTreeNode node)
        {
            foreach (Override o in node.ResolutionChain())
                if (o.ColumnSetIndex >= 0 && o.ColumnSetIndex < columnSettings.ColumnSets.Count)
                    return columnSettings.ColumnSets[o.ColumnSetIndex];
            return columnSettings.rootColumnSet;
        }

        // Images are list indices, or pictures added to the tree's image list on first use.
        internal int ImageIndexOf(object image)
        {
            if (image is int)
                return (int)image;
            Image picture = image as Image;
            if (picture == null)
                return -1;
            if (ImageList == null)
                ImageList = new ImageList();
            for (int i = 0; i < ImageList.Images.Count; i++)
                if (ImageList.Images.Keys[i] == picture.GetHashCode().ToString())
                    return i;
            ImageList.Images.Add(picture.GetHashCode().ToString(), picture);
            return ImageList.Images.Count - 1;
        }

        private static UltraTreeNode NodeOf(TreeNode tn)
        {
            return tn == null ? null : tn.Tag as UltraTreeNode;
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            if (AfterSelect != null)
                AfterSelect(this, new SelectEventArgs(SelectedNodes));
        }

        protected override void OnBeforeExpand(TreeViewCancelEventArgs e)
        {
            base.OnBeforeExpand(e);
            UltraTreeNode node = NodeOf(e.Node);
            if (node != null && BeforeExpand != null)
            {
                CancelableNodeEventArgs args = new CancelableNodeEventArgs(node);
                BeforeExpand(this, args);
                e.Cancel = args.Cancel;
            }
        }

        protected override void OnAfterExpand(TreeViewEventArgs e)
        {
            base.OnAfterExpand(e);
            UltraTreeNode node = NodeOf(e.Node);
            if (node != null && AfterExpand != null)
                AfterExpand(this, new NodeEventArgs(node));
        }

        protected override void OnAfterCollapse(TreeViewEventArgs e)
        {
            base.OnAfterCollapse(e);
            UltraTreeNode node = NodeOf(e.Node);
            if (node != null && AfterCollapse != null)
                AfterCollapse(this, new NodeEventArgs(node));
        }

        protected override void OnItemDrag(ItemDragEventArgs e)
        {
            base.OnItemDrag(e);
            if (e.Item is TreeNode)
                SelectedNode = (TreeNode)e.Item;
            if (SelectionDragStart != null)
                SelectionDragStart(this, EventArgs.Empty);
        }

        // A click on a check box node toggles it; a click on a node with an editor or label editing starts editing.
        protected override void OnNodeMouseClick(TreeNodeMouseClickEventArgs e)
        {
            base.OnNodeMouseClick(e);
            UltraTreeNode node = NodeOf(e.Node);
            if (node == null || e.Button != MouseButtons.Left)
                return;
            if (node.ToggleCheck())
            {
                if (AfterCheck != null)
                    AfterCheck(this, new NodeEventArgs(node));
                return;
            }
            EnterEditMode(node);
        }

        private void EnterEditMode(UltraTreeNode node)
        {
            bool labelEdit = false;
            bool clickEdits = false;
            EditorWithText editor = null;
            foreach (Override o in node.ResolutionChain())
            {
                labelEdit |= o.LabelEdit == DefaultableBoolean.True;
                clickEdits |= o.CellClickAction == CellClickAction.EditCell || o.CellClickAction == CellClickAction.EditCellSelectText;
                if (editor == null)
                    editor = o.Editor;
            }
            if (!labelEdit && !clickEdits)
                return;
            if (BeforeCellEnterEditMode != null)
            {
                BeforeCellEnterEditModeEventArgs args = new BeforeCellEnterEditModeEventArgs(node);
                BeforeCellEnterEditMode(this, args);
                if (args.Cancel)
                    return;
            }
            if (editor != null && editor.OnBeforeEnterEditMode())
                return;
            if (labelEdit)
            {
                LabelEdit = true;
                node.Native.Text = node.Text;
                node.Native.BeginEdit();
            }
        }

        protected override void OnAfterLabelEdit(NodeLabelEditEventArgs e)
        {
            base.OnAfterLabelEdit(e);
            UltraTreeNode node = NodeOf(e.Node);
            if (node == null)
                return;
            e.CancelEdit = true;
            if (e.Label != null)
                node.Text = e.Label;
            else
                node.UpdateDisplay();
            LabelEdit = false;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            UltraTreeNode node = ActiveNode;
            if (!e.Handled && e.KeyCode == Keys.Space && node != null && node.ToggleCheck() && AfterCheck != null)
                AfterCheck(this, new NodeEventArgs(node));
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (MouseEnterElement == null)
                return;
            UIElement element = UIElement.ElementFromPoint(e.Location);
            if (element != null && lastElement != null && element.GetType() == lastElement.GetType() && element.Rect == lastElement.Rect)
                return;
            lastElement = element;
            if (element != null)
                MouseEnterElement(this, new UIElementEventArgs(element));
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class UltraTreeUIElement : UIElement
    {
        public UltraTreeUIElement(UltraTree tree) : base(tree, tree.ClientRectangle)
        {
        }
    }

    public class NodeSelectableAreaUIElement : UIElement
    {
        public NodeSelectableAreaUIElement(UIElement parent, Rectangle rect, UltraTreeNode node) : base(parent, rect, node)
        {
        }
    }
}
