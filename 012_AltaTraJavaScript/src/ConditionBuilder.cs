using Antlr.Runtime;
using Antlr.Runtime.Tree;

namespace AltaTra.JavaScript
{
    /// <summary>
    /// Holds the expression of a parsed condition: the single statement of the program.
    /// </summary>
    public class ConditionBuilder
    {
        public CommonTree tree;
        private CommonTokenStream cts;

        public void ProcessCondition(CommonTree t, CommonTokenStream cts, string context)
        {
            this.cts = cts;
            if (t != null && t.Token == null && t.ChildCount == 1)
                t = (CommonTree)t.Children[0];
            tree = (t != null && t.Token != null) ? t : null;
        }

        public string ConditionsAsString()
        {
            if (tree == null)
                return "";
            return cts.ToString(tree.TokenStartIndex, tree.TokenStopIndex);
        }
    }
}
