/*
 * Splits a JavaScript boolean condition on its && and || operators into a list of Condition
 * objects and turns such lists back into code text or English phrases. Each piece is parsed by
 * JavaScriptWrapper into an ANTLR tree, and FromTree and TreeToString flatten that tree into a
 * left side, an operator type and a right side. The constructor runs this in order: parse, then
 * walk the tree, then fill left and right from the lefts and rights lists. A piece that can't be
 * reduced this way is marked isDifficult, and one such piece makes LinearConditionsFromString
 * return null. The properties and static mapping methods convert between operator type constants,
 * code symbols and padded human phrases, so each part can be read or edited on its own.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Antlr.Runtime.Tree;

namespace AltaTra.JavaScript
{
    public class Condition
    {
        /// <summary>
        /// Sentinel meaning "no operator". It is used both for the operator inside a condition and
        /// for the connector before it, and none of the type constants below equals it.
        /// </summary>
        public const int UndefinedOperation = -100;
        /// <summary>
        /// Capitalized, space-padded phrases. ToHumanString writes them, and
        /// OperationFromHumanString matches them exactly, spaces and case included.
        /// </summary>
        public const string __L = " Less Than ";
        public const string __G = " Greater Than ";
        public const string __LE = " Less Than or Equal to ";
        public const string __GE = " Greater Than or Equal to ";
        public const string __E = " Equals ";
        public const string __NE = " Not Equal to ";
        public const string __SE = " Strict Equals ";
        public const string __SNE = " Strict Not Equals ";
        public const string __AND = " AND ";
        public const string __OR = " OR ";
        /// <summary>
        /// Lower-case forms of the phrases above. OperationString lower-cases its input before
        /// comparing, so any capitalization of a phrase matches, but the padding spaces must still
        /// be present.
        /// </summary>
        public const string __L_LC = " less than ";
        public const string __G_LC = " greater than ";
        public const string __LE_LC = " less than or equal to ";
        public const string __GE_LC = " greater than or equal to ";
        public const string __E_LC = " equals ";
        public const string __NE_LC = " not equal to ";
        public const string __SE_LC = " strict equals ";
        public const string __SNE_LC = " strict not equals ";
        public const string __AND_LC = " and ";
        public const string __OR_LC = " or ";

        /// <summary>
        /// These values are compared with BaseTree.Type and stored in operation. AND and OR are
        /// also the only connector values LinearConditionsFromString puts into
        /// prevConditionOperator.
        /// </summary>
        private const int LT = 72;
        private const int GT = 73;
        private const int LE = 74;
        private const int GE = 75;
        private const int EQ = 76;
        private const int NE = 77;
        private const int SE = 78;
        private const int SNE = 79;
        private const int LEFT_SHIFT = 80;
        private const int RIGHT_SHIFT = 81;
        private const int EXCLUSIVE_OR = 82;
        private const int AND = 89;
        private const int OR = 90;
        private const int GROUP = 92;
        private const int LOGICAL_AND = 94;
        private const int LOGICAL_OR = 95;
        private const int INCLUSIVE_OR = 109;
        private const int INDEX = 115;
        private const int CALL = 116;
        private const int PARENTHESIZED_EXPRESSION = 126;

        /// <summary>
        /// Negation flags read only by ToStringIgnoreError. They are separate from IsNot1 and
        /// IsNot2, which look at the text itself.
        /// </summary>
        public bool isnot1 = false;
        public bool isnot2 = false;

        /// <summary>
        /// Set when the text can't be parsed or can't be flattened into left, operator and right.
        /// AddConditionToLinear turns it into an exception.
        /// </summary>
        public bool isDifficult = false;

        BaseTree baseTree = null;

        /// <summary>
        /// Tells FromTree which list receives text. It starts true and flips only at the root,
        /// after the root's first child is processed, so everything under the first child goes to
        /// lefts and the rest goes to rights.
        /// </summary>
        bool fillLeft = true;

        /// <summary>
        /// Built by joining lefts and rights. After parsing, a side with nothing in its list
        /// becomes "" rather than null.
        /// </summary>
        public object left = null;
        public object right = null;
        public List<object> lefts = new List<object>();
        public List<object> rights = new List<object>();
        /// <summary>
        /// Holds the Type of the root node when that node is one of the operator types FromTree
        /// handles. Otherwise it stays UndefinedOperation.
        /// </summary>
        public int operation = UndefinedOperation;
        /// <summary>
        /// Connector written before this condition's text, for example OR for the piece that
        /// followed "||". The first piece of a string keeps UndefinedOperation.
        /// </summary>
        public int prevConditionOperator = UndefinedOperation;

        public static bool AddConditionToLinear(List<Condition> linearConditions, string cond, int oper)
        {
            // An empty piece is skipped and reported as false. Text such as "a|| ||b" or a
            // trailing "&&" produces empty pieces that leave no Condition behind.
            if (cond.Length > 0)
            {
                Condition c = new Condition(cond, oper);
                if (c.isDifficult)
                {
                    // Thrown rather than returned so that LinearConditionsFromString's catch
                    // abandons the whole list and returns null.
                    throw new DifficultException();
                }
                else
                {
                    linearConditions.Add(c);
                    return true;
                }

            }
            return false;
        }

        /// <summary>
        /// Converts a string containing a condition into a list of conditions.
        /// Returns null if the string is complicated or if an error occurs converting the string.
        /// </summary>
        public static List<Condition> LinearConditionsFromString(string t)
        {
            // For an empty string the method returns null, never an empty list.
            if (t.Length == 0)
            {
                return null;
            }

            List<Condition> linearConditions = new List<Condition>();
            try
            {
                // CR and TAB are stripped first because they are then reused as single-character
                // markers. If any remained, they would be read as || or && splits.
                t = t.Replace("\r", "");//Existing early CRs are always whitespace
                t = t.Replace("\t", "");//Existing early TABs are always whitespace

                // The split is purely textual. It ignores parentheses and quotes, so "(a||b)" is
                // cut into "(a" and "b)", and each piece must then parse on its own.
                t = t.Replace("||", "\r");
                t = t.Replace("&&", "\t");
                int start = 0;
                int op = Condition.UndefinedOperation;
                for (int i = 0; i < t.Length; i++)
                {
                    char c = t[i];
                    if (c == '\r')
                    {
                        Condition.AddConditionToLinear(linearConditions, t.Substring(start, i - start), op);
                        start = i + 1;
                        // Each condition stores the operator before it, not after it. In the
                        // example the results are "a<1 " (undefined), " b>2 " (AND) and " c" (OR).
                        op = OR;//||
                    }
                    else if (c == '\t')
                    {
                        Condition.AddConditionToLinear(linearConditions, t.Substring(start, i - start), op);
                        start = i + 1;
                        op = AND;//&&
                    }
                }
                // Adds the text after the last marker with the last connector seen. For a string
                // with no && or ||, this is the only Condition and its connector is
                // UndefinedOperation.
                Condition.AddConditionToLinear(linearConditions, t.Substring(start, t.Length - start), op);
            }
            catch (Exception)
            {
                // Catches the DifficultException from AddConditionToLinear as well as any parse
                // failure, so the caller receives either a complete list or null.
                return null;
            }
            return linearConditions;
        }

        /// <summary>
        /// This concatenates a list of conditions into a condition string
        /// </summary>
        public static string BuildCondition(List<Condition> linearConditions, bool human)
        {
            string fc = "";//final condition
            bool hadFirst = false;//has the first condition been added
            // The pieces are joined with no separator. Any spacing comes from the whitespace each
            // piece kept when the string was split.
            foreach (Condition c2 in linearConditions)
            {
                if (human)
                {
                    // hadFirst is false only for the first element, so the first condition's
                    // connector is left out of the human text. Every later one is prefixed with
                    // its connector.
                    fc += c2.ToHumanString(hadFirst);
                    hadFirst = true;
                }
                else
                {
                    // ToString always writes the connector. For the first piece it is usually
                    // UndefinedOperation, which renders as "".
                    fc += c2.ToString();
                }
            }
            return fc;
        }

        /// <summary>
        /// True when the first character of left is "!". It reads the text, not the isnot1 field.
        /// </summary>
        public bool IsNot1
        {
            get
            {
                if (left == null)
                {
                    return false;
                }
                string leftStr = left.ToString();
                leftStr.TrimStart(null);
                if (leftStr.Length == 0)
                {
                    return false;
                }
                return leftStr.Substring(0, 1) == "!";
            }
            set
            {
                // A null left is first turned into "". Because an empty left returns early,
                // setting this on an empty side has no effect.
                if (left == null)
                {
                    left = "";
                }
                string leftStr = left.ToString();
                leftStr.TrimStart(null);
                if (leftStr.Length == 0)
                {
                    return;
                }
                // Adds or removes exactly one leading "!". For example, true on "x" gives "!x",
                // and false on "!!x" gives "!x".
                if (value == true)
                {
                    if (leftStr.Substring(0, 1) != "!")
                    {
                        left = "!" + leftStr;
                    }
                }
                else
                {
                    if (leftStr.Substring(0, 1) == "!")
                    {
                        left = leftStr.Substring(1);
                    }
                }
            }
        }
        /// <summary>
        /// Same rules as IsNot1, applied to right.
        /// </summary>
        public bool IsNot2
        {
            get
            {
                if (right == null)
                {
                    return false;
                }
                string rightStr = right.ToString();
                rightStr.TrimStart(null);
                if (rightStr.Length == 0)
                {
                    return false;
                }
                return rightStr.Substring(0, 1) == "!";
            }
            set
            {
                if (right == null)
                {
                    right = "";
                }
                string rightStr = right.ToString();
                rightStr.TrimStart(null);
                if (rightStr.Length == 0)
                {
                    return;
                }
                if (value == true)
                {
                    if (rightStr.Substring(0, 1) != "!")
                    {
                        right = "!" + rightStr;
                    }
                }
                else
                {
                    if (rightStr.Substring(0, 1) == "!")
                    {
                        right = rightStr.Substring(1);
                    }
                }
            }
        }

        /// <summary>
        /// Concatenates the items' text with no separator, so ["a", "&lt;", "1"] gives "a&lt;1" and
        /// an empty list gives "".
        /// </summary>
        public String ListToString(List<object> l)
        {
            String s = "";
            foreach (Object o in l)
            {
                s += o.ToString();
            }
            return s;
        }



        /// <summary>
        /// Leaves both sides null and both operators UndefinedOperation, ready to be filled through
        /// the properties.
        /// </summary>
        public Condition() { }

        public Condition(String s)
        {
            Contructor(s, UndefinedOperation);
        }

        /// <summary>
        /// The second argument is stored as the connector that comes before this condition.
        /// </summary>
        public Condition(String s, int nextCondition)
        {
            Contructor(s, nextCondition);
        }

        private void Contructor(String s, int prevCondition)
        {
            prevConditionOperator = prevCondition;
            JavaScriptWrapper jsw = JavaScriptWrapper.ParseCondition(s);
            // Both a missing tree and reported parse errors mark the condition difficult and leave
            // left and right null.
            if (jsw.conditionBuilder == null || jsw.conditionBuilder.tree == null)
            {
                isDifficult = true;
                return;
            }
            if (jsw.Errors.Count > 0)
            {
                isDifficult = true;
                return;
            }
            baseTree = jsw.conditionBuilder.tree;
            IsDifficult();
        }

        /// <summary>
        /// Resets the flag, then flattens the tree once. Any exception thrown by TreeToString, such
        /// as a trapped parse error or an unsupported shape, makes the condition difficult. It
        /// relies on lefts and rights being empty, which holds right after construction.
        /// </summary>
        private bool IsDifficult()
        {
            isDifficult = false;
            if (baseTree == null)
            {
                return false;
            }

            try
            {
                isDifficult = !FromTree(baseTree, true, false);
                left = ListToString(lefts);
                right = ListToString(rights);
            }
            catch (Exception)
            {
                isDifficult = true;
                return isDifficult;
            }
            return isDifficult;
        }

        /// <summary>
        /// With an operator, both sides must have non-empty text. Without one, a single non-empty
        /// side is enough, so a bare "x" is valid.
        /// </summary>
        public bool IsValid()
        {
            if (operation != UndefinedOperation)
            {
                if (left == null)
                {
                    return false;
                }
                if (left.ToString().Length == 0)
                {
                    return false;
                }

                if (right == null)
                {
                    return false;
                }

                if (right.ToString().Length == 0)
                {
                    return false;
                }
            }
            else
            {
                return !IsEmpty();
            }
            return true;
        }

        /// <summary>
        /// Null and empty text count the same. A condition is empty only when neither side has any
        /// text.
        /// </summary>
        public bool IsEmpty()
        {
            if (left == null && right == null)
            {
                return true;
            }

            if ((left == null || left.ToString().Length == 0) && (right == null || right.ToString().Length == 0))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Renders a subtree back to code without adding spaces. For example, a binary node "+"
        /// over a and 1 gives "a+1", and a one-child node "!" over x gives "!x". Exceptions thrown
        /// here propagate to IsDifficult.
        /// </summary>
        private string TreeToString(BaseTree t)
        {
            if (t.Children == null)
            {
                return t.Text;
            }

            // The children of a parenthesized node are concatenated inside the parentheses with no
            // separator.
            if (t.Type == PARENTHESIZED_EXPRESSION)
            {
                string s = "(";
                for (int i = 0; i < t.Children.Count; i++)
                {
                    BaseTree c = (BaseTree)(t.Children[i]);
                    s += TreeToString(c);
                }
                s += ")";
                return s;
            }

            // A call node needs exactly two children: the callee, then a node whose children are
            // the arguments. The arguments are joined with ", ", so f(a,b) gives "f(a, b)". With
            // any other child count the result is "".
            if (t.Type == CALL)
            {

                string s = "";
                if (t.Children.Count == 2)
                {
                    s = TreeToString((BaseTree)(t.Children[0])) + "(";
                    BaseTree back = (BaseTree)(t.Children[1]);
                    if (back.Children != null)
                    {
                        for (int i = 0; i < back.Children.Count; i++)
                        {
                            BaseTree c = (BaseTree)(back.Children[i]);
                            s += TreeToString(c);
                            if (i + 1 < back.Children.Count)
                            {
                                s += ", ";
                            }
                        }
                    }
                    else
                    {
                        // An argument node with no children may be a parser error node. Its
                        // trapped exception is rethrown so the condition ends up difficult.
                        // Otherwise the call renders with empty parentheses.
                        if ((back) is Antlr.Runtime.Tree.CommonErrorNode)
                        {
                            Antlr.Runtime.Tree.CommonErrorNode error = (Antlr.Runtime.Tree.CommonErrorNode)(back);
                            throw error.trappedException;
                        }
                    }
                    s += ")";
                }
                return s;
            }

            // Same layout as a call but in brackets. Here a childless index node is written as its
            // own text, so a[0] gives "a[0]", and a child count other than two throws.
            if (t.Type == INDEX)
            {
                string s = "";
                if (t.Children.Count == 2)
                {
                    s = TreeToString((BaseTree)(t.Children[0])) + "[";
                    BaseTree back = (BaseTree)(t.Children[1]);
                    if (back.Children != null)
                    {
                        for (int i = 0; i < back.Children.Count; i++)
                        {
                            BaseTree c = (BaseTree)(back.Children[i]);
                            s += TreeToString(c);
                            if (i + 1 < back.Children.Count)
                            {
                                s += ", ";
                            }
                        }
                    }
                    else
                    {
                        if ((back) is Antlr.Runtime.Tree.CommonErrorNode)
                        {
                            Antlr.Runtime.Tree.CommonErrorNode error = (Antlr.Runtime.Tree.CommonErrorNode)(back);
                            throw error.trappedException;
                        }
                        else
                        {
                            s += back.Text;
                        }
                    }
                    s += "]";
                }
                else
                {
                    throw new Exception("Index syntax is invalid");
                }
                return s;
            }

            // Generic nodes are written infix for two children, prefix for one, and as bare text
            // for a node with an empty child list.
            if (t.Children.Count == 2)
            {
                return TreeToString((BaseTree)(t.Children[0])) +
                    t.Text +
                    TreeToString((BaseTree)(t.Children[1]));
            }
            else if (t.Children.Count == 1)
            {
                return t.Text + TreeToString((BaseTree)(t.Children[0]));
            }
            else if (t.Children.Count > 2)
            {
                throw new Exception("Children Count is more than 2 (probably todo)");
            }

            return t.Text;

        }

        /// <summary>
        /// Flattens the tree into lefts and rights. It returns false only when a parenthesized
        /// expression appears at any depth, which makes the condition difficult. inIdent is false
        /// in every call shown, so the final branch always records node text.
        /// </summary>
        private bool FromTree(BaseTree t, bool root, bool inIdent)
        {
            if (t.Type == PARENTHESIZED_EXPRESSION)
            {
                return false;
            }
            else if (t.Type == CALL
                || t.Type == GROUP
                || t.Type == INDEX)
            {
                // Calls, groups and index expressions are kept whole as rendered text on the side
                // currently being filled. Their inner operators therefore never become the
                // condition's operator.
                string s = TreeToString(t);
                if (fillLeft)
                {
                    lefts.Add(s);
                }
                else
                {
                    rights.Add(s);
                }
                return true;
            }
            else if (t.Type == LOGICAL_OR
                || t.Type == LOGICAL_AND
                || t.Type == LT
                || t.Type == GT
                || t.Type == LE
                || t.Type == GE
                || t.Type == SE
                || t.Type == SNE
                || t.Type == EQ
                || t.Type == NE
                || t.Type == INCLUSIVE_OR
                || t.Type == EXCLUSIVE_OR
                || t.Type == LEFT_SHIFT
                || t.Type == RIGHT_SHIFT
                || t.Type == INDEX
                )
            {
                // At the root, the node's type becomes the operation and its text is not recorded.
                // Control falls through to the child loop below, which fills lefts from the first
                // child and rights from the second. For "a<b" this gives left "a", operation LT
                // and right "b".
                if (root)
                {
                    operation = t.Type;
                }
                else
                {
                    // Below the root, an operator is written between its first and second operand
                    // on whichever side is being filled. For example, "a<b" under a root "&&" adds
                    // "a", "<" and "b" to lefts.
                    if (t.Children != null)
                    {
                        bool first = true;
                        for (int i = 0; i < t.Children.Count; i++)
                        {
                            BaseTree c = (BaseTree)(t.Children[i]);
                            if (!FromTree(c, false, false))
                            {
                                return false;
                            }
                            if (first)
                            {
                                first = false;
                                if (fillLeft)
                                {
                                    if (t.Type == INDEX)
                                    {
                                        lefts.Add("[ ");
                                    }
                                    else
                                    {
                                        lefts.Add(t.Text);
                                    }
                                }
                                else
                                {
                                    rights.Add(t.Text);
                                }
                            }
                            else
                            {
                                if (t.Type == INDEX)
                                {
                                    lefts.Add(" ]");
                                }
                            }
                        }
                        return true;
                    }
                }
            }
            else if (!inIdent)
            {
                // Any other node, such as an identifier or literal, records its text before its
                // children are visited. For a one-child "!" over x, this adds "!" and then "x".
                if (fillLeft)
                {
                    lefts.Add(t.Text);
                }
                else
                {
                    rights.Add(t.Text);
                }
            }

            if (t.Children != null)
            {
                for (int i = 0; i < t.Children.Count; i++)
                {
                    BaseTree c = (BaseTree)(t.Children[i]);
                    if (!FromTree(c, false, false))
                    {
                        return false;
                    }
                    // Clearing fillLeft only after the first root child has been processed keeps
                    // all of that child's text on the left. The remaining children go to the
                    // right.
                    if (root)//have to check it after the first found element not before
                    {
                        fillLeft = false;
                    }
                }
            }

            // Only the root call sets left and right. IsDifficult then sets them again from the
            // same lists.
            if (root)
            {
                left = ListToString(lefts);
                right = ListToString(rights);
            }

            return true;
        }

        /// <summary>
        /// Only the exact capitalized phrases, including their padding spaces, are recognized. Any
        /// other text, "" included, gives UndefinedOperation.
        /// </summary>
        public static int OperationFromHumanString(string op)
        {
            switch (op)
            {
                case Condition.__L://" Less Than ";
                    return LT;
                case Condition.__G://" Greater Than ";
                    return GT;
                case Condition.__LE://" Less Than or Equal to ";
                    return LE;
                case Condition.__GE://" Greater Than or Equal to ";
                    return GE;
                case Condition.__E://" Equals ";
                    return EQ;
                case Condition.__NE://" Not Equal to ";
                    return NE;
                case Condition.__SE://" Strict Equals ";
                    return SE;
                case Condition.__SNE://" Strict Not Equals ";
                    return SNE;
                case Condition.__AND://" AND ";
                    return AND;
                case Condition.__OR://" OR ";
                    return OR;
                default:
                    return UndefinedOperation;
            }
        }

        /// <summary>
        /// The list starts with "" as a no-operator entry. It offers only the six non-strict
        /// comparisons, plus AND and OR when requested, in the same order as Operations, so an
        /// index in one list matches the other.
        /// </summary>
        public static ArrayList OperationsAsHuman(bool includeAndOr)
        {
            ArrayList a = new ArrayList();
            a.Add("");
            a.Add(OperationAsHumanString(LT));
            a.Add(OperationAsHumanString(GT));
            a.Add(OperationAsHumanString(LE));
            a.Add(OperationAsHumanString(GE));
            a.Add(OperationAsHumanString(EQ));
            a.Add(OperationAsHumanString(NE));
            if (includeAndOr)
            {
                a.Add(OperationAsHumanString(AND));
                a.Add(OperationAsHumanString(OR));
            }
            return a;
        }

        public static ArrayList Operations(bool includeAndOr)
        {
            ArrayList a = new ArrayList();
            a.Add("");
            a.Add(OperationAsString(LT));
            a.Add(OperationAsString(GT));
            a.Add(OperationAsString(LE));
            a.Add(OperationAsString(GE));
            a.Add(OperationAsString(EQ));
            a.Add(OperationAsString(NE));
            if (includeAndOr)
            {
                a.Add(OperationAsString(AND));
                a.Add(OperationAsString(OR));
            }
            return a;
        }

        /// <summary>
        /// Types outside this set return "" just like UndefinedOperation, for example LOGICAL_AND,
        /// LOGICAL_OR or the shift types that FromTree may store.
        /// </summary>
        public static string OperationAsString(int op)
        {
            if (op == Condition.UndefinedOperation)
            {
                return "";
            }

            switch (op)
            {
                case LT:
                    return "<";
                case GT:
                    return ">";
                case LE:
                    return "<=";
                case GE:
                    return ">=";
                case EQ:
                    return "==";
                case NE:
                    return "!=";
                case SE:
                    return "===";
                case SNE:
                    return "!==";
                case AND:
                    return "&&";
                case OR:
                    return "||";
                default:
                    return "";
            }
        }

        public static string OperationAsHumanString(int op)
        {
            if (op == Condition.UndefinedOperation)
            {
                return "";
            }

            switch (op)
            {
                case LT:
                    return Condition.__L;
                case GT:
                    return Condition.__G;
                case LE:
                    return Condition.__LE;
                case GE:
                    return Condition.__GE;
                case EQ:
                    return Condition.__E;
                case NE:
                    return Condition.__NE;
                case SE:
                    return Condition.__SE;
                case SNE:
                    return Condition.__SNE;
                case AND:
                    return Condition.__AND;
                case OR:
                    return Condition.__OR;
                default:
                    return "";
            }
        }

        /// <summary>
        /// Could be { '&lt;', '&gt;', '&lt;=', '&gt;=', '===', '!==', '==', '!=', '&amp;&amp;' ,'||'}
        /// </summary>
        public static string OperationString(string humanString)
        {
            // Lower-casing first lets any capitalization of a padded phrase match. Text that
            // matches nothing is returned lower-cased, not in its original form.
            string hs = humanString.ToLower();

            switch (hs)
            {
                case Condition.__SNE_LC:
                    return "!==";
                case Condition.__NE_LC:
                    return "!=";
                case Condition.__GE_LC:
                    return ">=";
                case Condition.__LE_LC:
                    return "<=";
                case Condition.__L_LC:
                    return "<";
                case Condition.__G_LC:
                    return ">";
                case Condition.__SE_LC:
                    return "===";
                case Condition.__E_LC:
                    return "==";
                case Condition.__OR_LC:
                    return "||";
                case Condition.__AND_LC:
                    return "&&";
            }
            return hs;
        }

        /// <summary>
        /// A null left gives "", and a null right gives left alone without any connector.
        /// </summary>
        public string ToHumanString(bool includePrevOperator)
        {
            if (left == null)
            {
                return "";
            }
            if (right == null)
            {
                return left.ToString();
            }

            string condition = "";
            if (includePrevOperator)
            {
                condition = Condition.OperationAsString(prevConditionOperator);
            }

            string s = condition + left + Condition.OperationAsString(operation) + right;

            // Longer symbols are replaced before their prefixes. Otherwise "!==" would become "
            // Not Equal to =" and "<=" would become " Less Than =". For example, "a<=1" gives "a
            // Less Than or Equal to 1".
            s = s.Replace("!==", Condition.__SNE);
            s = s.Replace("!=", Condition.__NE);
            s = s.Replace(">=", Condition.__GE);
            s = s.Replace("<=", Condition.__LE);
            s = s.Replace("<", Condition.__L);
            s = s.Replace(">", Condition.__G);
            s = s.Replace("===", Condition.__SE);
            s = s.Replace("==", Condition.__E);
            s = s.Replace("||", Condition.__OR);
            s = s.Replace("&&", Condition.__AND);
            return s;
        }

        /// <summary>
        /// Writes the connector, left, operator and right with no added spaces. A condition built
        /// from " b&gt;2 " after "&amp;&amp;" therefore gives "&amp;&amp; b&gt;2 ".
        /// </summary>
        public override string ToString()
        {
            if (left == null)
            {
                return "";
            }
            if (right == null)
            {
                return Condition.OperationAsString(prevConditionOperator) + left.ToString();
            }

            return Condition.OperationAsString(prevConditionOperator) +
                left + Condition.OperationAsString(operation) + right;
        }

        /// <summary>
        /// Treats null sides as "", and adds a "!" from isnot1 or isnot2 only when that side
        /// doesn't already start with one. With isnot1 set, "x" becomes "!x" and "!x" stays
        /// unchanged.
        /// </summary>
        public string ToStringIgnoreError()
        {
            string leftStr = "";
            if (left != null)
            {
                leftStr = left.ToString();
            }

            string rightStr = "";
            if (right != null)
            {
                rightStr = right.ToString();
            }

            if (isnot1 && !IsNot1)
            {
                leftStr = "!" + leftStr;
            }

            if (isnot2 && !IsNot2)
            {
                rightStr = "!" + rightStr;
            }

            return Condition.OperationAsString(prevConditionOperator) + leftStr + Condition.OperationAsString(operation) + rightStr;
        }




        /// <summary>
        /// Reads and writes the connector as a capitalized phrase. Setting an unrecognized phrase
        /// resets it to UndefinedOperation.
        /// </summary>
        public string Connection
        {
            get
            {
                return Condition.OperationAsHumanString(prevConditionOperator);
            }
            set
            {
                prevConditionOperator = Condition.OperationFromHumanString(value);
            }
        }

        /// <summary>
        /// Returns left without one leading "!", so the negation is read through IsNot1. The setter
        /// stores the text as given, so set the negation afterwards.
        /// </summary>
        public string PropertyVariable
        {
            get
            {
                if (left == null)
                {
                    return "";
                }
                string leftStr = left.ToString();
                leftStr.TrimStart(null);
                if (leftStr.Length == 0)
                {
                    return "";
                }
                if (leftStr.StartsWith("!"))
                {
                    return leftStr.Substring(1);
                }
                else
                {
                    return leftStr;
                }

            }
            set
            {
                left = value;
            }
        }

        /// <summary>
        /// The getter returns a capitalized phrase. The setter needs that exact phrase with its
        /// padding spaces, otherwise the operation becomes UndefinedOperation.
        /// </summary>
        public string ConditionalOperator
        {
            get
            {
                return Condition.OperationAsHumanString(operation);
            }
            set
            {
                operation = Condition.OperationFromHumanString(value);
            }
        }

        /// <summary>
        /// Mirrors PropertyVariable for right. The negation is read and set through IsNot2.
        /// </summary>
        public string ExpectedResult
        {
            get
            {
                if (right == null)
                {
                    return "";
                }
                string rightStr = right.ToString();
                rightStr.TrimStart(null);
                if (rightStr.Length == 0)
                {
                    return "";
                }
                if (rightStr.StartsWith("!"))
                {
                    return rightStr.Substring(1);
                }
                else
                {
                    return rightStr;
                }
            }
            set
            {
                right = value;
            }
        }


    }
}
