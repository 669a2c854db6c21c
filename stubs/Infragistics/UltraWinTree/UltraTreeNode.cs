// Stand-in for Infragistics: UltraTreeNode, a node of UltraTree kept in a WinForms TreeNode (key, text, cells, images, check state).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;

namespace Infragistics.Win.UltraWinTree
{
    public class UltraTreeNode : IKeyedSubObject
    {
        private readonly TreeNode native = new TreeNode();
        private readonly TreeNodesCollection nodes;
        private readonly UltraTreeNodeCellsCollection cells;
        private readonly ImagesCollection leftImages;
        private readonly ImagesCollection rightImages;
        private readonly Override nodeOverride = new Override();
        private TreeNodesCollection parentCollection;
        private string text = "";
        private CheckState checkedState;
        private bool expanded;

        public UltraTreeNode()
        {
            native.Tag = this;
            nodes = new TreeNodesCollection(this);
            cells = new UltraTreeNodeCellsCollection(this);
            leftImages = new ImagesCollection(this);
            rightImages = new ImagesCollection(this);
            nodeOverride.Changed += delegate { UpdateDisplay(); };
        }

        public UltraTreeNode(string key, string text) : this()
        {
            Key = key;
            Text = text;
        }

        internal TreeNode Native { get { return native; } }

        public string Key { get; set; }

        public object Tag { get; set; }

        public string Text
        {
            get { return text; }
            set
            {
                text = value ?? "";
                UpdateDisplay();
            }
        }

        public TreeNodesCollection Nodes { get { return nodes; } }

        public UltraTreeNodeCellsCollection Cells { get { return cells; } }

        public ImagesCollection LeftImages { get { return leftImages; } }

        public ImagesCollection RightImages { get { return rightImages; } }

        public Override Override { get { return nodeOverride; } }

        public UltraTreeNode Parent { get { return parentCollection == null ? null : parentCollection.OwnerNode; } }

        public UltraTree Control { get { return parentCollection == null ? null : parentCollection.Tree; } }

        public int Level { get { return Parent == null ? 0 : Parent.Level + 1; } }

        // Expanded was asked for, possibly before the node had children or a tree to show them in.
        internal bool WantsExpanded { get { return expanded; } }

        internal TreeNodesCollection ParentCollection
        {
            get { return parentCollection; }
            set { parentCollection = value; }
        }

        public CheckState CheckedState
        {
            get { return checkedState; }
            set
            {
                checkedState = value;
                UpdateDisplay();
            }
        }

        public bool Expanded
        {
            get { return Control != null ? native.IsExpanded : expanded; }
            set
            {
                expanded = value;
                if (Control == null)
                    return;
                if (value)
                    native.Expand();
                else
                    native.Collapse();
            }
        }

        public bool Selected
        {
            get { return Control != null && Control.SelectedNode == native; }
            set
            {
                UltraTree tree = Control;
                if (tree == null)
                    return;
                if (value)
                    tree.SelectedNode = native;
                else if (tree.SelectedNode == native)
                    tree.SelectedNode = null;
            }
        }

        public NodeStyle NodeStyleResolved
        {
            get
            {
                foreach (Override o in ResolutionChain())
                    if (o.NodeStyle != NodeStyle.Default)
                        return o.NodeStyle;
                return NodeStyle.Standard;
            }
        }

        // The overrides that apply to this node, nearest first: its own, its collection's, its level's, the tree's.
        internal IEnumerable<Override> ResolutionChain()
        {
            yield return nodeOverride;
            if (parentCollection != null)
                yield return parentCollection.Override;
            UltraTree tree = Control;
            if (tree != null)
            {
                Override level = tree.NodeLevelOverrides.Find(Level);
                if (level != null)
                    yield return level;
                yield return tree.Override;
            }
        }

        public void BringIntoView()
        {
            if (Control != null)
                native.EnsureVisible();
        }

        public void ExpandAll()
        {
            Expanded = true;
            foreach (UltraTreeNode child in nodes)
                child.ExpandAll();
        }

        public void Remove()
        {
            if (parentCollection != null)
                parentCollection.Remove(this);
        }

        internal bool ToggleCheck()
        {
            if (NodeStyleResolved != NodeStyle.CheckBox)
                return false;
            CheckedState = checkedState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;
            return true;
        }

        // Text shown by the TreeView: check box, label, the cells of the column set, editor buttons and a mark for right images.
        internal string DisplayText
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                if (NodeStyleResolved == NodeStyle.CheckBox)
                    sb.Append(checkedState == CheckState.Checked ? "[x] " : checkedState == CheckState.Indeterminate ? "[-] " : "[ ] ");
                sb.Append(text);
                foreach (string key in CellKeys())
                {
                    string cellText = cells[key].Text;
                    if (cellText.Length > 0)
                        sb.Append(sb.Length > 0 ? "   " : "").Append(cellText);
                }
                EditorWithText editor = nodeOverride.Editor;
                if (editor != null && nodeOverride.ShowEditorButtons == ShowEditorButtons.Always)
                    foreach (EditorButton button in editor.ButtonsRight)
                        sb.Append(" [").Append(button.Text).Append(']');
                if (rightImages.Count > 0)
                    sb.Append(" *");
                return sb.ToString();
            }
        }

        private IEnumerable<string> CellKeys()
        {
            UltraTreeColumnSet set = Control != null ? Control.ColumnSetFor(this) : null;
            if (set == null)
            {
                foreach (UltraTreeNodeCell cell in cells)
                    yield return cell.Key;
                yield break;
            }
            foreach (UltraTreeNodeColumn column in set.Columns)
                if (column.Visible && cells.Exists(column.Key))
                    yield return column.Key;
        }

        internal void UpdateDisplay()
        {
            string display = DisplayText;
            if (native.Text != display)
                native.Text = display;
        }

        internal void UpdateImage()
        {
            UltraTree tree = Control;
            if (tree == null)
                return;
            object image = leftImages.Count > 0 ? leftImages[0] : nodeOverride.NodeAppearance.Image;
            int index = tree.ImageIndexOf(image);
            native.ImageIndex = index;
            native.SelectedImageIndex = index;
        }

        // Called when the node (with its subtree) joins a tree: settings made before are applied now.
        internal void OnAttached()
        {
            UpdateDisplay();
            UpdateImage();
            foreach (UltraTreeNode child in nodes)
                child.OnAttached();
            if (expanded)
                native.Expand();
        }
    }

    public class TreeNodesCollection : KeyedSubObjectsCollection<UltraTreeNode>
    {
        private readonly UltraTree tree;
        private readonly UltraTreeNode ownerNode;
        private readonly Override nodesOverride = new Override();
        private bool sorting;

        internal TreeNodesCollection(UltraTree tree)
        {
            this.tree = tree;
            nodesOverride.Changed += delegate { Sort(); };
        }

        internal TreeNodesCollection(UltraTreeNode ownerNode) : this((UltraTree)null)
        {
            this.ownerNode = ownerNode;
        }

        internal UltraTreeNode OwnerNode { get { return ownerNode; } }

        internal UltraTree Tree { get { return tree != null ? tree : ownerNode.Control; } }

        public Override Override { get { return nodesOverride; } }

        private TreeNodeCollection NativeNodes
        {
            get { return tree != null ? tree.NativeNodes : ownerNode.Native.Nodes; }
        }

        public UltraTreeNode Add()
        {
            return Add(new UltraTreeNode());
        }

        // A node added by key alone shows its key as its text.
        public UltraTreeNode Add(string key)
        {
            return Add(new UltraTreeNode(key, key));
        }

        public UltraTreeNode Add(string key, string text)
        {
            return Add(new UltraTreeNode(key, text));
        }

        public UltraTreeNode Insert(int index)
        {
            UltraTreeNode node = new UltraTreeNode();
            Insert(index, node);
            return node;
        }

        protected override void OnInserted(int index, UltraTreeNode item)
        {
            if (item.ParentCollection != null && item.ParentCollection != this)
                item.ParentCollection.Remove(item);
            item.ParentCollection = this;
            NativeNodes.Insert(index, item.Native);
            if (Tree != null)
            {
                item.OnAttached();
                if (ownerNode != null && ownerNode.WantsExpanded)
                    ownerNode.Native.Expand();
            }
            if (!sorting && nodesOverride.Sort == SortType.Ascending)
                Sort();
        }

        protected override void OnRemoved(int index, UltraTreeNode item)
        {
            item.Native.Remove();
            item.ParentCollection = null;
        }

        protected override void OnCleared()
        {
            NativeNodes.Clear();
        }

        private void Sort()
        {
            if (sorting || nodesOverride.Sort != SortType.Ascending)
                return;
            List<UltraTreeNode> sorted = new List<UltraTreeNode>(this);
            sorted.Sort(delegate (UltraTreeNode a, UltraTreeNode b)
            {
                int c = string.Compare(a.Text, b.Text, StringComparison.CurrentCultureIgnoreCase);
                return c != 0 ? c : IndexOf(a).CompareTo(IndexOf(b));
            });
            sorting = true;
            try
            {
                Clear();
                foreach (UltraTreeNode node in sorted)
                    Add(node);
            }
            finally
            {
                sorting = false;
            }
        }
    }

    public class ImagesCollection : List<object>
    {
        private readonly UltraTreeNode node;

        internal ImagesCollection(UltraTreeNode node)
        {
            this.node = node;
        }

        public new void Add(object image)
        {
            base.Add(image);
            node.UpdateImage();
            node.UpdateDisplay();
        }

        public new void Clear()
        {
            base.Clear();
            node.UpdateImage();
            node.UpdateDisplay();
        }
    }

    public class SelectedNodesCollection : KeyedSubObjectsCollection<UltraTreeNode>
    {
        private readonly UltraTree tree;
        internal bool syncing;

        internal SelectedNodesCollection(UltraTree tree)
        {
            this.tree = tree;
        }

        protected override void OnCleared()
        {
            if (!syncing && tree != null)
                tree.SelectedNode = null;
        }
    }
}
