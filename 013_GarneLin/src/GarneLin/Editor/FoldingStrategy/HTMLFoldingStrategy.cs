using System;
using ICSharpCode.TextEditor.Document;

namespace GarneLin.Editor.FoldingStrategy
{
    /// <summary>
    /// Folds HTML like XML; the elements HTML writes without an end tag are skipped.
    /// </summary>
    public class HTMLFoldingStrategy : XmlFoldingStrategy
    {
        static string[] emptyElements = { "area", "base", "br", "col", "embed", "hr", "img", "input", "link", "meta", "param", "source", "wbr" };

        public HTMLFoldingStrategy()
        {
        }

        public HTMLFoldingStrategy(Test.TestFile testFile) : base(testFile)
        {
        }

        protected override bool IsEmptyElement(string name)
        {
            return Array.IndexOf(emptyElements, name) >= 0;
        }
    }
}
