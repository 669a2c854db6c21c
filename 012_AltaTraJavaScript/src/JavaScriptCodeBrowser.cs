/*
 * Keeps an in-memory tree of JavaScript symbols under a ROOT node and answers IntelliSense queries
 * against it. A parser walk calls AddSymbol for each declaration with its syntax tree node and
 * token stream. AddSymbol pulls nearby comments and guessed types from the tokens, walks or
 * creates the dotted context path, and records prototype-based classes and their members in a
 * dynamic IntelliSense library. Re-parsing a file should run Prepare, then the AddSymbol calls,
 * then CleanUp, so symbols that vanished from that file are dropped. Query methods then read the
 * tree by name, by line or by test folder.
 */
using System;
using System.Collections.Generic;

using Antlr.Runtime;
using Antlr.Runtime.Tree;

using log4net;

using AltaTra.JavaScript.IntelliSense;

namespace AltaTra.JavaScript
{
    /// <summary>
    /// Used to browse JavaScript code files.  It contains a root node that
    /// holds declared symbols found within JavaScript code.
    /// </summary>
    public class JavaScriptCodeBrowser
    {
        private static ILog log = LogManager.GetLogger(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType);

        // Token types produced by the script grammar
        private const int COMMENT = 146;
        /// <summary>
        /// These values must match the numbering of the grammar that produced the token stream, or
        /// comment, literal and call detection quietly stops matching.
        /// </summary>
        private const int VAR_DECL = 28;
        private const int STRING = 149;
        private const int DECIMAL_LITERAL = 156;
        private const int DOUBLE = 161;
        private const int FLOAT = 44;
        private const int HEX_LITERAL = 159;
        private const int JSARRAY = 112;
        private const int TRUE = 5;
        private const int FALSE = 6;
        private const int ARG_LIST = 111;
        private const int CALL_EXPR = 116;
        private const int MEMBER_EXPR = 114;
        private const int METHOD = 98;

        /// <summary>
        /// Starts as a ROOT node with no location and is replaced by PruneData; every symbol
        /// without a context is a direct child of it.
        /// </summary>
        private JavaScriptNode root = new JavaScriptNode("ROOT", JavaScriptNodeType.ROOT);

        /// <summary>
        /// Receives a type for every object whose path passes through prototype in AddSymbol, plus
        /// the members later added under that object.
        /// </summary>
        private IntelliSenseLibrary javaScriptDynamic;
        private ImportedLibrariesList importedLibrariesList = new ImportedLibrariesList();
        /// <summary>
        /// File name stamped on every location that AddSymbol records; Prepare sets it before a
        /// file's symbols are added.
        /// </summary>
        private string browsedFile;

        #region Constructors

        /// <summary>
        /// Registers the library loaded from JavaScript.xml only when Load returns one, then always
        /// adds the empty dynamic library, so the list holds one or two entries.
        /// </summary>
        public JavaScriptCodeBrowser()
        {
            IntelliSenseLibrary javaScriptLibrary = IntelliSenseLibrary.Load("JavaScript.xml");
            if (javaScriptLibrary != null)
            {
                importedLibrariesList.Add(javaScriptLibrary);
            }

            javaScriptDynamic = new IntelliSenseLibrary();
            javaScriptDynamic.LibraryId = "JavaScriptDynamic";
            importedLibrariesList.Add(javaScriptDynamic);
        }

        #endregion

        public JavaScriptNode Root
        {
            get { return root; }
            set { root = value; }
        }
       
        public string BrowsedFile
        {
            get { return browsedFile; }
            set { browsedFile = value; }
        }

        public ImportedLibrariesList ImportedLibrariesList
        {
            get { return importedLibrariesList; }
            set { importedLibrariesList = value; }
        }

        #region Show Suggestion

        public JavaScriptNode Suggest(string varName)
        {
            return Suggest(varName, root);
        }

        /// <summary>
        /// Finds the variable by name anywhere in the whole tree, not only in scope, then looks in
        /// scope for a function named by the variable's Tag. AddSymbol stores the constructor name
        /// of a new expression as the tag, so for var x = new Foo() a call with x returns the Foo
        /// function node if scope holds one. Returns null when scope is null, the variable is
        /// missing or no such function exists.
        /// </summary>
        public JavaScriptNode Suggest(string varName, JavaScriptNode scope)
        {
            if (scope == null)
            {
                return null;
            }

            JavaScriptNode varNode = root.FindChild(varName, JavaScriptNodeType.VAR);

            if (varNode != null)
            {
                string funcName = varNode.Tag;

                JavaScriptNode funcNode = scope.FindChild(funcName, JavaScriptNodeType.FUNCTION);
                if (funcNode != null)
                {
                    return funcNode;
                }
            }

            return null;
        }

        #endregion

        /// <summary>
        /// Returns the node in the object tree that is closest to the
        /// provided location.  Typically used in intellisense support.
        /// </summary>
        public JavaScriptNode GetContext(string fileName, int lineNo)
        {
            // FindChildByLocation checks children before their parent, so this yields the
            // innermost node whose line range covers lineNo, or null.
            return Root.FindChildByLocation(SourceLocation.GetInstance(fileName, lineNo));
        }

        internal static string GetPreComment(int index, CommonTokenStream cts)
        {
            index--;
            while (index >= 0)
            {
                IToken t = cts.Get(index);
                if (t.Channel != TokenChannels.Hidden)
                {
                    return String.Empty;
                }
                if (t.Type == COMMENT)
                {
                    return t.Text;
                }
                index--;
                if (index < 0)
                {
                    return String.Empty;
                }
            }
            return String.Empty;
        }

        /// <summary>
        /// Same scan as GetPreComment but forward from the token after index, ending with an empty
        /// string at the first visible token or at the end-of-file token.
        /// </summary>
        internal static string GetPostComment(int index, CommonTokenStream cts)
        {
            index++;
            while (cts.Get(index).Type != TokenTypes.EndOfFile)
            {
                IToken t = cts.Get(index);
                if (t.Channel != TokenChannels.Hidden)
                {
                    return String.Empty;
                }
                if (t.Type == COMMENT)
                {
                    return t.Text;
                }
                index++;
                if (index < 0)
                {
                    return String.Empty;
                }
            }
            return String.Empty;
        }

        /// <summary>
        /// Used to add a object hierrarchy to the intellisense tree.
        /// </summary>
        public void AddSymbol(string context, string name, JavaScriptNodeType type, CommonTree t, string testFolder, CommonTokenStream cts)
        {
            // comment is the trailing comment, comment1 the leading comment, comment2 a leading
            // comment of the initializer or argument, and comment3 a type guess; comment2 and
            // comment3 only count when comment stays empty.
            string comment = String.Empty;
            string comment1 = String.Empty;
            string comment2 = String.Empty;
            string comment3 = String.Empty;

            if (root == null)
            {
                return;
            }

            // Moves the dotted prefix of name into context: context a with name b.c.d becomes
            // context a.b.c and name d.
            context = JavaScriptNode.NameContextForName(context, name);
            name = JavaScriptNode.NormalizeName(name);

            // An assignment to X.prototype itself adds nothing; only members under it are
            // recorded.
            if (name.Equals("prototype"))
            {
                return;
            }

            // Becomes the node's Tag and the member type text: a constructor name for new
            // expressions, or the argument text for functions.
            string verboseComment = null;

            if (type == JavaScriptNodeType.VAR)
            {
                // Comments are read around the declaration token when t is the VAR_DECL node
                // itself or its direct child.
                if (t.Type == VAR_DECL)
                {
                    comment1 = GetPreComment(t.TokenStartIndex, cts);
                    comment = GetPostComment(t.TokenStartIndex, cts);
                }
                else if (t.Parent != null && t.Parent.Type == VAR_DECL)
                {
                    comment1 = GetPreComment(t.Parent.TokenStartIndex, cts);
                    comment = GetPostComment(t.Parent.TokenStartIndex, cts);
                }

                // The second child is taken as the initializer, and its token type gives the type
                // guess: var s = "a" yields String, var n = 3 yields Number.
                if (t.Children != null && t.Children.Count > 1)
                {
                    CommonTree constant = (CommonTree)t.Children[1];

                    comment2 = GetPreComment(constant.TokenStartIndex, cts);

                    if (constant.Type == STRING)
                    {
                        comment3 = "String";
                    }
                    else if (constant.Type == DECIMAL_LITERAL || constant.Type == DOUBLE || constant.Type == FLOAT || constant.Type == HEX_LITERAL)
                    {
                        comment3 = "Number";
                    }
                    else if (constant.Type == JSARRAY)
                    {
                        comment3 = "Array";
                    }
                    else if (constant.Type == TRUE || constant.Type == FALSE)
                    {
                        comment3 = "Boolean";
                    }
                }

                // For an initializer that is a call, the first argument's string literal can
                // become the comment, as for WScript.CreateObject, and a new expression names the
                // created type.
                if (t.Children != null && t.Children.Count > 1 && t.Children[1] != null && ((CommonTree)t.Children[1]).Token.Type == CALL_EXPR)
                {
                    // We know pretty much any call statement
                    // CALL_EXPR
                    //   MEM_EXPR
                    //     EXPR
                    //     [._]
                    //     ID

                    CommonTree callNode = (CommonTree)t.Children[1];

                    if (callNode.Children[0] != null)
                    {
                        String actualCommentString = String.Empty;
                        if (callNode.Children.Count > 1 && ((CommonTree)callNode.Children[1]).Token.Type == ARG_LIST)
                        {
                            CommonTree arglist = (CommonTree)callNode.Children[1];
                            if (arglist.Children != null && arglist.Children.Count > 0 && ((CommonTree)arglist.Children[0]).Token.Type == STRING)
                                actualCommentString = ((CommonTree)arglist.Children[0]).Token.Text;

                            // Strips the first and last character, the quotes of the literal, so a
                            // token text of "abc" with its quotes becomes abc; a single character
                            // is left as it is.
                            if (actualCommentString.Length > 1)
                            {
                                actualCommentString = "" + actualCommentString.Substring(1, actualCommentString.Length - 2);
                            }
                        }

                        CommonTree c = (CommonTree)callNode.Children[0];
                        // Text of the callee's tokens, such as WScript.CreateObject; the member
                        // expression is resolved from the tree only when this gives null.
                        string expString = cts.ToString(c.TokenStartIndex, c.TokenStopIndex);

                        // If not caught by stream counting look for string
                        if (expString == null && c.Type == MEMBER_EXPR)
                        {
                            expString = JavaScriptWrapper.ResolveByField(c);
                        }

                        // Makes windows script host work
                        if (expString == "WScript.CreateObject")
                        {
                            comment2 = actualCommentString;
                        }

                        else if (c.Token.Text.Equals("new"))
                        {
                            // For a new expression the callee's first child is the constructor
                            // name, used both as the type guess and as the tag that Suggest later
                            // follows.
                            comment2 = actualCommentString;

                            CommonTree c2 = (CommonTree)callNode.Children[0];
                            comment3 = ((CommonTree)c2.Children[0]).Token.Text;
                            verboseComment = comment3;
                        }
                    }
                }
            }

            // Function arguments are stored as plain variables, with any comment just before them.
            if (type == JavaScriptNodeType.ARGUMENT)
            {
                comment2 = GetPreComment(t.TokenStartIndex, cts);
                type = JavaScriptNodeType.VAR;
            }

            if (type == JavaScriptNodeType.FUNCTION)
            {
                comment3 = "";

                if (t.Children != null)
                {
                    // For var f = function..., the leading comment sits before the VAR_DECL, so
                    // the lookup climbs from the METHOD node to it; otherwise it starts at the
                    // METHOD node or at t.
                    if (t.Parent != null && t.Parent.Type == METHOD)
                    {
                        if (t.Parent.Parent != null && t.Parent.Parent.Type == VAR_DECL)
                        {
                            comment1 = GetPreComment(t.Parent.Parent.TokenStartIndex, cts);
                        }
                        else
                        {
                            comment1 = GetPreComment(t.Parent.TokenStartIndex, cts);
                        }
                    }
                    else
                    {
                        comment1 = GetPreComment(t.TokenStartIndex, cts);
                    }

                    foreach (CommonTree child_t in t.Children)
                    {
                        if (child_t.Token.Type == ARG_LIST)
                        {
                            // Only the first ARG_LIST child is used: its text (a, b) is cut to a,
                            // b between the first ( and the last ), kept as the tag, and the
                            // comment after the closing parenthesis becomes the type guess.
                            string tmp = cts.ToString(child_t.TokenStartIndex, child_t.TokenStopIndex);
                            int open = tmp.IndexOf('(');
                            int closed = tmp.LastIndexOf(')');
                            if (open >= 0 && closed >= 0)
                            {
                                tmp = tmp.Substring(open + 1, closed - open - 1);
                            }

                            verboseComment = tmp;
                            comment3 = GetPostComment(child_t.TokenStopIndex, cts);
                            break;
                        }
                    }
                }
            }

            // Fallback order for the stored text is trailing comment, then comment2, then
            // comment3; with no comments at all, var s = "a" ends up with String.
            if (String.IsNullOrEmpty(comment))
            {
                if (String.IsNullOrEmpty(comment2))
                {
                    comment2 = comment3;
                }
                comment = comment2;
            }
            
            // The start line and the line of the last token give the range that ContainsLocation
            // tests against.
            SourceLocation loc = SourceLocation.GetInstance(browsedFile, t.Line);
            SourceLocation endLoc = SourceLocation.GetInstance(browsedFile, cts.Get(t.TokenStopIndex).Line);

            // Symbols with no context hang directly under root.
            if (context.Length == 0)
            {
                root.AddChild(name, type, verboseComment, loc, endLoc, testFolder, comment1, comment);
                return;
            }

            JavaScriptNode parent = root;

            // Walks the dotted context, creating UNKNOWN placeholder nodes for unseen parts and
            // skipping empty parts left by a trailing dot. For Foo.prototype.bar the walk reaches
            // Foo, the prototype part turns Foo into a CLASS registered in the dynamic library,
            // and bar is then added under Foo.
            string[] pathTokens = context.Split('.');
            foreach (string pathToken in pathTokens)
            {
                // A path through this stops the whole symbol; nodes already created for earlier
                // parts stay in the tree.
                if (pathToken.Equals("this"))
                {
                    return;
                }

                if (pathToken.Equals("prototype"))
                {
                    parent.Type = JavaScriptNodeType.CLASS;
                    
                    //Do we know this object already?
                    IImportedType knownType = javaScriptDynamic.FindType(parent.Name);
                    //JavaScript being dynamic can make its library
                    //difficult to load.
                    if (knownType == null)
                    {
                        javaScriptDynamic.KnownTypes.Add(new ImportedTypeBase(parent.Name));
						log.Debug("Adding JavaScript type:" + parent.Name);
                    }
                }
                else if (pathToken.Length > 0)
                {
                    parent = parent.GetChild(pathToken);
                }
            }

            // Add to Dynamic Library scheme
            if (parent.Type == JavaScriptNodeType.CLASS)
            {
                //Do we know this object already?
                ImportedTypeBase knownType = javaScriptDynamic.FindType(parent.Name) as ImportedTypeBase;
                //JavaScript being dynamic can make its library
                //difficult to load.
                if (knownType != null)
                {
                    string tempName = name;
                    string tempComment1 = comment1;
                    string tempComment = comment;

                    // Members of a known class are mirrored into the dynamic library: variables
                    // and fields as properties, functions as methods, with a null tag turned into
                    // an empty string.
                    ImportedLibraryMemberInfo memberInfo = new ImportedLibraryMemberInfo(tempName, "" + verboseComment, tempComment1, tempComment);
                    
                    if (type == JavaScriptNodeType.VAR || type == JavaScriptNodeType.FIELD)
                    {
                        knownType.Properties.Add(memberInfo);
                    }
                    else if (type == JavaScriptNodeType.FUNCTION)
                    {
                        knownType.Methods.Add(memberInfo);
                    }
                }
            }

            // Arguments map as tag = verboseComment, Comment = comment1 and ReturnType = the
            // chosen comment; a sibling with the same name is updated in place.
            parent.AddChild(name, type, verboseComment, loc, endLoc, testFolder
                , comment1, comment);
        }

        /// <summary>
        /// Collects the VAR and FUNCTION children of context whose names start with varPrefix, then
        /// repeats for each ancestor up to root, so inner scopes come before outer ones and a name
        /// declared in both appears twice. An empty or null testFolder accepts every folder.
        /// </summary>
        private void GetContextNodes(JavaScriptNode context, ParsedObjectInfoList found, string testFolder, string varPrefix)
        {
            IList<JavaScriptNode> children = context.GetChildren();

            foreach (JavaScriptNode child in children)
            {
                if (child.Type == JavaScriptNodeType.VAR || child.Type == JavaScriptNodeType.FUNCTION)
                {
                    if (String.IsNullOrEmpty(testFolder) || child.TestFolder.Equals(testFolder))
                    {
                        if (child.Name.StartsWith(varPrefix))
                        {
                            found.AddNode(child);
                        }
                    }
                }
            }
            if (context.Parent != null)
            {
                GetContextNodes(context.Parent, found, testFolder, varPrefix);
            }
        }

        /// <summary>
        /// Get all parsed objects visible in local context
        /// </summary>
        public ParsedObjectInfoList GetContextVarsAndFunctions(string testFolder, string fileName, int lineNo, string varPrefix)
        {
            ParsedObjectInfoList result = new ParsedObjectInfoList();

            // Falls back to the root when no node's range covers the line, so globals are still
            // offered.
            JavaScriptNode context = Root.FindChildByLocation(SourceLocation.GetInstance(fileName, lineNo));
            if (context == null)
            {
                context = Root;
            }

            if (context != null)
            {
                GetContextNodes(context, result, testFolder, varPrefix);
                return result;
            }

            return result;
        }

        /// <summary>
        /// Returns top-level variables whose folder equals testFolder; with an empty testFolder,
        /// variables from any non-empty folder match as well.
        /// </summary>
        public ParsedObjectInfoList GetGlobalVars(string testFolder)
        {
            ParsedObjectInfoList result = new ParsedObjectInfoList();

            IList<JavaScriptNode> children = root.GetChildren();

            foreach (JavaScriptNode child in children)
            {
                if (child.Type == JavaScriptNodeType.VAR)
                {
                    if ((testFolder.Length == 0 && child.TestFolder.Length > 0)
                                            || child.TestFolder.Equals(testFolder))
                    {
                        result.AddNode(child);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// A null or empty testFolder returns every top-level function; otherwise only those with
        /// the same folder are returned.
        /// </summary>
        public ParsedObjectInfoList GetGlobalFunctions(string testFolder)
        {
            ParsedObjectInfoList result = new ParsedObjectInfoList();

            IList<JavaScriptNode> children = root.GetChildren();

            foreach (JavaScriptNode child in children)
            {
                if (child.Type == JavaScriptNodeType.FUNCTION)
                {
                    if (("" + testFolder).Length == 0 ||
                        (
                            ((testFolder.Length == 0 && ("" + child.TestFolder).Length > 0)
                             || child.TestFolder.Equals(testFolder))
                        )
                       )
                    {
                        result.AddNode(child);
                    }
                }
            }

            return result;
        }

        #region File Management

        /// <summary>
        /// Marks every node located in fileName as deleted. Re-adding a symbol by name copies the
        /// new node's cleared flag onto the old one, so after the parse CleanUp removes only
        /// symbols that are no longer declared.
        /// </summary>
        public void Prepare(string fileName)
        {
            browsedFile = fileName;

            MarkNodesAsDeleted(root, fileName);
        }

        public void CleanUp()
        {
            RemoveDeletedNodes(root);
        }

        /// <summary>
        /// Drops the whole tree; the imported libraries, including types already put in the dynamic
        /// one, stay.
        /// </summary>
        public void PruneData()
        {
            root = new JavaScriptNode("ROOT", JavaScriptNodeType.ROOT);
        }

        /// <summary>
        /// Removes top-level nodes whose folder differs from engineTestPath, together with their
        /// subtrees; CleanUp also removes any nodes still marked by an earlier Prepare.
        /// </summary>
        public void PruneLocalData(string engineTestPath)
        {
            IList<JavaScriptNode> children = root.GetChildren();
            foreach (JavaScriptNode child in children)
            {
                if (child.TestFolder != engineTestPath)
                {
                    child.Deleted = true;
                }
            }
            CleanUp();
        }

        /// <summary>
        /// Walks the full tree; nodes without a location, such as root and path placeholders, are
        /// never marked, but their children are still checked.
        /// </summary>
        private void MarkNodesAsDeleted(JavaScriptNode node, string fileName)
        {
            // Only mark as deleted if defined within this file.
            if (node.Location != null
                            && node.Location.FileName != null
                            && node.Location.FileName.Equals(fileName))
            {
                node.Deleted = true;
            }

            IList<JavaScriptNode> children = node.GetChildren();
            foreach (JavaScriptNode child in children)
            {
                MarkNodesAsDeleted(child, fileName);
            }
        }

        private void RemoveDeletedNodes(JavaScriptNode node)
        {
            // Names are gathered first and removed afterwards because removing from the sorted
            // list while enumerating its values would break the enumeration. Removing a node drops
            // its whole subtree, and only surviving children are visited next.
            System.Collections.Generic.List<string> toBeDeleted = new System.Collections.Generic.List<string>();
            IList<JavaScriptNode> children = node.GetChildren();
            foreach (JavaScriptNode child in children)
            {
                if (child.Deleted)
                {
                    toBeDeleted.Add(child.Name);
                }
            }

            foreach (string childName in toBeDeleted)
            {
                node.RemoveChild(childName);
            }

            children = node.GetChildren();
            foreach (JavaScriptNode child in children)
            {
                RemoveDeletedNodes(child);
            }
        }

        #endregion
    }
}
