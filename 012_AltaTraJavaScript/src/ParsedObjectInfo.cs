/*
 * Wraps symbol tree nodes so that the results of the browser's queries form a flat list that sorts
 * by node name and can be searched by name.
 */
using System;
using System.Collections.Generic;

namespace AltaTra.JavaScript
{
    /// <summary>
    /// A wrapper class which references a JavaScriptNode.
    /// </summary>
    /// <remarks>This class allows the constructing of flattened lists of objects sorted by name.</remarks>
    public class ParsedObjectInfo : IComparable
    {
        private JavaScriptNode node;

		public JavaScriptNode Node 
		{
			get { return node;}
			set { node = value;}
		}
		
        public ParsedObjectInfo(JavaScriptNode node)
        {
            this.node = node;
        }

        /// <summary>
        /// Compares by node name with String.Compare, which is culture-sensitive; any object that
        /// is not a ParsedObjectInfo compares as equal.
        /// </summary>
        public int CompareTo(object obj)
        {
            ParsedObjectInfo that = obj as ParsedObjectInfo;

            if (that == null)
            {
                return 0;
            }

            return String.Compare(Node.Name, that.Node.Name);
        }
    }

    public class ParsedObjectInfoList : List<ParsedObjectInfo>
    {
        public void AddNode(JavaScriptNode node)
        {
            Add(new ParsedObjectInfo(node));
        }

        /// <summary>
        /// Used to find a parsed object in a list by using the object name.
        /// </summary>
        /// <param name="name">The name of the object in the list.</param>
        /// <returns>Null if not found.</returns>
        public ParsedObjectInfo Find(string name)
        {
            // Linear scan returning the first entry whose node name equals name exactly; lists
            // built by GetContextNodes can hold several entries with one name, with the innermost
            // scope first.
            foreach (ParsedObjectInfo n in this)
            {
                if (n.Node.Name == name)
                {
                    return n;
                }
            }
            return null;
        }
    }
}
