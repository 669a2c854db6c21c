namespace GarneLin
{
    using System.Drawing;
    using Infragistics.Win.UltraWinTree;

    /// <summary>
    /// Remembers the node a drag is over and where on it the drop would land.
    /// </summary>
    public class UltraTree_DropHightLight_DrawFilter
    {
        private UltraTreeNode dropHightLightNode;
        private DropLinePositionEnum dropLinePosition = DropLinePositionEnum.None;

        public void SetDropHighlightNode(UltraTreeNode node, Point point)
        {
            dropHightLightNode = node;
            dropLinePosition = DropLinePositionEnum.OnNode;
        }

        public void ClearDropHighlight()
        {
            dropHightLightNode = null;
            dropLinePosition = DropLinePositionEnum.None;
        }
    }
}
