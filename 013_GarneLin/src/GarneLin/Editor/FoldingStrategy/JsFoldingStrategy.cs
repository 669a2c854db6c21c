using System;
using System.Collections.Generic;
using ICSharpCode.TextEditor.Document;

namespace GarneLin.Editor.FoldingStrategy
{
    /// <summary>
    /// Folds JavaScript blocks ({ ... }) and block comments that span more than one line.
    /// Strings and comments are skipped; braces inside regular expression literals count.
    /// </summary>
    public class JsFoldingStrategy : FoldingBase
    {
        public JsFoldingStrategy()
        {
        }

        public JsFoldingStrategy(Test.TestFile testFile) : base(testFile)
        {
        }

        protected override void AddFoldMarkers(IDocument document, List<FoldMarker> markers)
        {
            string text = document.TextContent;
            Stack<int> open = new Stack<int>();
            int i = 0;
            while (i < text.Length)
            {
                char ch = text[i];
                if (ch == '/' && i + 1 < text.Length && text[i + 1] == '/')
                {
                    while (i < text.Length && text[i] != '\n')
                        i++;
                }
                else if (ch == '/' && i + 1 < text.Length && text[i + 1] == '*')
                {
                    int end = text.IndexOf("*/", i + 2);
                    end = end < 0 ? text.Length : end + 2;
                    AddRegion(document, markers, i, end, "/*...*/");
                    i = end;
                }
                else if (ch == '"' || ch == '\'')
                {
                    i++;
                    while (i < text.Length && text[i] != ch && text[i] != '\n')
                        i += text[i] == '\\' ? 2 : 1;
                    i++;
                }
                else
                {
                    if (ch == '{')
                        open.Push(i);
                    else if (ch == '}' && open.Count > 0)
                        AddRegion(document, markers, open.Pop(), i + 1, "{...}");
                    i++;
                }
            }
        }
    }
}
