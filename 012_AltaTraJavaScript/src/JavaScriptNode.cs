/*
 * Forms the symbol tree that JavaScriptCodeBrowser builds: each node has a name, a kind, a parent
 * link, an optional start and end location, a test folder, comment text and a tag, and keeps its
 * children in a list sorted by name. Names are unique among siblings; adding a child with an
 * existing name overwrites the old node's data in place while keeping its children, which lets a
 * file be re-parsed without losing nested symbols. Lookups go either by name and kind,
 * depth-first, or by file and line, preferring the deepest node whose range holds the line.
 */
using System;
using System.Collections.Generic;

using log4net;

namespace AltaTra.JavaScript
{
    /// <summary>
    /// To keep updated JavaScript code locations, it is necessary to store
    /// the entire JavaScript code object hierarchy.  This is done in memory.
    /// </summary>
    /// <remarks>This class also stores object declaration comments.  This way,
    /// a user will see exposed functions an variables.  The code is not found
    /// in scope therefore may not appear to be defined.  To make this available
    /// to intellisense comment parsing code (such as above a method) will be
    /// included in the hierarchy.
    /// </remarks>
    public class JavaScriptNode
    {
        private static ILog log = LogManager.GetLogger(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType);

        private string name;
        private JavaScriptNodeType type;
        private JavaScriptNode parent;
        private string tag;
        private bool deleted = false;
        private SourceLocation location;
        private SourceLocation endLocation;
        private string testFolder;
        /// <summary>
        /// Keyed by name, so siblings cannot share a name and enumeration runs in key order.
        /// </summary>
        private SortedList<string, JavaScriptNode> children = new SortedList<string, JavaScriptNode>();
        private string comment;
        private string returnType;

        #region Constructors

        public JavaScriptNode(string name, JavaScriptNodeType type)
        {
            this.name = name;
            this.type = type;
        }

        public JavaScriptNode(string name, JavaScriptNodeType type, JavaScriptNode parent)
        {
            this.name = name;
            this.type = type;
            this.parent = parent;
        }

        public JavaScriptNode(string name, JavaScriptNodeType type, JavaScriptNode parent, string tag)
        {
            this.name = name;
            this.type = type;
            this.parent = parent;
            this.tag = tag;
        }

        public JavaScriptNode(string name, JavaScriptNodeType type, JavaScriptNode parent, string tag, SourceLocation location, string testFolder)
        {
            this.name = name;
            this.type = type;
            this.parent = parent;
            this.tag = tag;
            this.location = location;
            this.testFolder = testFolder;
        }

        public JavaScriptNode(string name, JavaScriptNodeType type,
                              JavaScriptNode parent,
                              string tag, SourceLocation location,
                              SourceLocation endLocation,
                              string testFolder, string comment, string returnType)
        {
            this.name = name;
            this.type = type;
            this.parent = parent;
            this.tag = tag;
            this.location = location;
            this.endLocation = endLocation;
            this.testFolder = testFolder;
            this.comment = comment;
            this.returnType = returnType;
        }

        #endregion

        /// <summary>
        /// Overwrites this node's fields with node's, including the deleted flag, but keeps its own
        /// children and test folder; AddChild uses it so an existing subtree survives a
        /// redeclaration.
        /// </summary>
        public void CopyFrom(JavaScriptNode node)
        {
            name = node.name;
            type = node.type;
            parent = node.parent;
            tag = node.tag;
            location = node.location;
            endLocation = node.endLocation;
            deleted = node.deleted;
            returnType = node.returnType;
            comment = node.comment;

            // Ignore children
        }

        #region Getters and Setters

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public JavaScriptNodeType Type
        {
            get { return type; }
            set { type = value; }
        }

        public JavaScriptNode Parent
        {
            get { return parent; }
            set { parent = value; }
        }

        public string Tag
        {
            get { return tag; }
            set { tag = value; }
        }

        public bool Deleted
        {
            get { return deleted; }
            set { deleted = value; }
        }

        public SourceLocation Location
        {
            get { return location; }
            set { location = value; }
        }

        public SourceLocation EndLocation
        {
            get { return endLocation; }
            set { endLocation = value; }
        }

        /// <summary>
        /// Engine TEST PATH e.g. "App/Create_Origin/C1234"
        /// </summary>
        public string TestFolder
        {
            get { return testFolder; }
            set { testFolder = value; }
        }

        public string Comment
        {
            get { return comment; }
            set { comment = value; }
        }

        public string ReturnType
        {
            get { return returnType; }
            set { returnType = value; }
        }

        #endregion

        #region Hierarchy Traversal and Setting

        /// <summary>
        /// Returns the live values view of the sorted list, so removing children while enumerating
        /// it fails; callers collect names first.
        /// </summary>
        public IList<JavaScriptNode> GetChildren()
        {
            return children.Values;
        }

        public void RemoveChild(string name)
        {
            children.Remove(name);
        }

        /// <summary>
        /// Sets the parent before the lookup so a new entry points here; for an existing name the
        /// old node keeps its identity and children and takes the new data through CopyFrom, whose
        /// parent is this node too.
        /// </summary>
        public void AddChild(JavaScriptNode node)
        {
            node.Parent = this;
            if (children.ContainsKey(node.Name))
            {
                JavaScriptNode child = children[node.Name];
                child.CopyFrom(node);
            }
            else
            {
                children.Add(node.Name, node);
            }
        }

        public void AddChild(string name, JavaScriptNodeType type, string tag
                             , SourceLocation location, SourceLocation endLocation
                             , string testFolder
                             , string comment, string returnType)
        {
            JavaScriptNode node = new JavaScriptNode(name, type, this, tag, location
                                                     , endLocation, testFolder
                                                     , comment, returnType);
            AddChild(node);
        }

        /// <summary>
        /// Returns the named child, creating an UNKNOWN placeholder without a location when it is
        /// missing; AddSymbol uses this to build dotted paths such as a.b before adding the symbol
        /// itself.
        /// </summary>
        public JavaScriptNode GetChild(string name)
        {
            JavaScriptNode child = null;
            if (!children.ContainsKey(name))
            {
                child = new JavaScriptNode(name, JavaScriptNodeType.UNKNOWN);
                AddChild(child);
            }
            else
            {
                child = children[name];
            }
            return child;
        }

        /// <summary>
        /// Recursively search for declared objects.
        /// </summary>
        public JavaScriptNode FindChild(string name, JavaScriptNodeType type)
        {
            JavaScriptNode tmpFound = null;
            if (this.type == type && this.name.Equals(name))
            {
                return this;
            }

            foreach (KeyValuePair<string, JavaScriptNode> kvp in children)
            {
                tmpFound = kvp.Value.FindChild(name, type);
                if (tmpFound != null)
                {
                    return tmpFound;
                }
            }
            return null;
        }

        /// <summary>
        /// When the user positions the caret on a line, we want
        /// to get the varaibles and methods that are visible.
        /// 
        /// This is done by search the JavaScriptNode tree for
        /// the closest SourceLocation area of a given file.
        /// 
        /// A function node is an area while a variable is one line
        /// unless it is a function...
        /// </summary>
        private bool ContainsLocation(SourceLocation inputLoc)
        {
            if (("" + inputLoc.FileName).ToUpper().EndsWith(("" + location.FileName).ToUpper())
                && location.Line <= inputLoc.Line
                && endLocation.Line >= inputLoc.Line)
            {
                return true;
            }
            return false;
        }

        private bool DoesNotContainLocation(SourceLocation inputLoc)
        {
            // Nodes without a location are never reported as lying outside a location.
            if (location == null)
            {
                return false;
            }

            return !ContainsLocation(inputLoc);
        }

        public JavaScriptNode FindChildByLocation(SourceLocation inputLoc)
        {
            JavaScriptNode tmpFound = null;

            // Children are searched before this node, so the innermost enclosing function wins
            // over its parent; the root has no location and so returns null when nothing matches.
            foreach (KeyValuePair<string, JavaScriptNode> kvp in children)
            {
                tmpFound = kvp.Value.FindChildByLocation(inputLoc);
                if (tmpFound != null)
                {
                    return tmpFound;
                }
            }

            if (location != null && ContainsLocation(inputLoc))
            {
                return this;
            }

            return null;
        }

        #endregion Hierarchy

        #region Debug

        public override String ToString()
        {
            return ToString("\t");
        }

        public String ToString(string indent)
        {
            return ToString(indent, -1, JavaScriptNodeType.ALL);
        }

        public String ToStringSelf(String indent)
        {
            String result = "";

            // Writes one field per line, each prefixed by indent; the location line shows the file
            // and the start-end line range.
            if (type == JavaScriptNodeType.ALL || type == type)
            {
                result += indent + "Name:     " + name + "\n";
                result += indent + "Type:     " + type + "\n";
                if (tag != null)
                {
                    result += indent + "Tag:      " + tag + "\n";
                }
                result += indent + "Deleted:  " + deleted + "\n";
                if (location != null)
                {
                    result += indent + "Location: " + location.FileName + "(" + location.Line + "-" + endLocation.Line + ")\n";
                }
            }

            if (!String.IsNullOrEmpty(Comment))
            {
                result += indent + "Comment:     " + comment + "\n";
            }

            if (!String.IsNullOrEmpty(ReturnType))
            {
                result += indent + "Return Type:     " + returnType + "\n";
            }

            return result;
        }

        /// <summary>
        /// level counts how many tree levels to print: 1 prints this node only, and the default -1
        /// never reaches 0, so the whole subtree is printed. Each deeper level adds four spaces of
        /// indentation, and a blank line follows each node of the chosen kind.
        /// </summary>
        public String ToString(String indent, int level, JavaScriptNodeType type)
        {
            if (level == 0)
            {
                return "";
            }

            String result = ToStringSelf(indent);

            foreach (KeyValuePair<string, JavaScriptNode> kvp in children)
            {
                result += kvp.Value.ToString(indent + "    ", level - 1, type);
            }

            if (type == JavaScriptNodeType.ALL || this.type == type)
            {
                result += "\n";
            }

            return result;
        }

        #endregion Debug

        #region Helpers

        /// <summary>
        /// Keeps the last dotted part: a.b.c gives c, and a name without a dot is returned
        /// unchanged.
        /// </summary>
        public static string NormalizeName(string name)
        {
            string[] pathTokens = name.Split('.');
            return pathTokens[pathTokens.Length - 1];
        }

        /// <summary>
        /// Appends the dotted prefix of name to context: (x, a.b.c) gives x.a.b, (empty, a.b.c)
        /// gives a.b, and (x, c) gives x. with a trailing dot whose empty part AddSymbol skips. A
        /// name starting with a dot contributes no prefix.
        /// </summary>
        public static string NameContextForName(string context, string name)
        {
            string newContext = "";
            string matchingContext = "";

            int lastSeperator = name.LastIndexOf('.');
            if (lastSeperator > 0)
            {
                matchingContext = name.Substring(0, lastSeperator);
            }

            if (!String.IsNullOrEmpty(context))
            {
                newContext = ".";
            }

            return context + newContext + matchingContext;
        }

        #endregion Helpers
    }
}
