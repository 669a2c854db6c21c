using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using ICSharpCode.TextEditor.Document;

namespace GarneLin.Editor.FoldingStrategy
{
    /// <summary>
    /// Folds elements and comments that span more than one line.
    /// </summary>
    public class XmlFoldingStrategy : FoldingBase
    {
        static Regex tagRegex = new Regex(@"<!--.*?-->|<(/?)([\w:.-]+)[^>]*?(/?)>", RegexOptions.Singleline);

        public XmlFoldingStrategy()
        {
        }

        public XmlFoldingStrategy(Test.TestFile testFile) : base(testFile)
        {
        }

        /// <summary>
        /// Elements that never have an end tag.
        /// </summary>
        protected virtual bool IsEmptyElement(string name)
        {
            return false;
        }

        protected override void AddFoldMarkers(IDocument document, List<FoldMarker> markers)
        {
            List<KeyValuePair<string, int>> open = new List<KeyValuePair<string, int>>();
            foreach (Match m in tagRegex.Matches(document.TextContent))
            {
                if (m.Value.StartsWith("<!--"))
                {
                    AddRegion(document, markers, m.Index, m.Index + m.Length, "<!--...-->");
                    continue;
                }
                string name = m.Groups[2].Value.ToLower();
                if (m.Groups[3].Value == "/" || IsEmptyElement(name))
                    continue;
                if (m.Groups[1].Value == "")
                {
                    open.Add(new KeyValuePair<string, int>(name, m.Index));
                    continue;
                }
                // An end tag closes the nearest open element of its name and the unclosed ones inside it.
                int i = open.FindLastIndex(delegate(KeyValuePair<string, int> o) { return o.Key == name; });
                if (i >= 0)
                {
                    AddRegion(document, markers, open[i].Value, m.Index + m.Length, "<" + name + ">...");
                    open.RemoveRange(i, open.Count - i);
                }
            }
        }
    }
}
