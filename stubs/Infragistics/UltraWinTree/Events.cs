// Stand-in for Infragistics: the event arguments and handlers of UltraTree.
using System;
using System.ComponentModel;

namespace Infragistics.Win.UltraWinTree
{
    public class NodeEventArgs : EventArgs
    {
        private readonly UltraTreeNode node;

        public NodeEventArgs(UltraTreeNode node)
        {
            this.node = node;
        }

        public UltraTreeNode TreeNode { get { return node; } }
    }

    public class CancelableNodeEventArgs : CancelEventArgs
    {
        private readonly UltraTreeNode node;

        public CancelableNodeEventArgs(UltraTreeNode node)
        {
            this.node = node;
        }

        public UltraTreeNode TreeNode { get { return node; } }
    }

    public class SelectEventArgs : EventArgs
    {
        private readonly SelectedNodesCollection newSelections;

        public SelectEventArgs(SelectedNodesCollection newSelections)
        {
            this.newSelections = newSelections;
        }

        public SelectedNodesCollection NewSelections { get { return newSelections; } }
    }

    public class BeforeCellEnterEditModeEventArgs : CancelEventArgs
    {
        private readonly UltraTreeNode node;

        public BeforeCellEnterEditModeEventArgs(UltraTreeNode node)
        {
            this.node = node;
        }

        public UltraTreeNode Node { get { return node; } }
    }

    public delegate void AfterNodeChangedEventHandler(object sender, NodeEventArgs e);

    public delegate void BeforeNodeChangedEventHandler(object sender, CancelableNodeEventArgs e);

    public delegate void AfterNodeSelectEventHandler(object sender, SelectEventArgs e);

    public delegate void BeforeCellEnterEditModeEventHandler(object sender, BeforeCellEnterEditModeEventArgs e);
}
