using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ICSharpCode.TextEditor.Document;

namespace GarneLin.Editor.FoldingStrategy
{
    /// <summary>
    /// Base of the editor's folding strategies. It is kept in the user's settings of the file
    /// ("Folding"), so the regions the user folded stay folded when the file is opened again.
    /// </summary>
    public abstract class FoldingBase : IFoldingStrategy
    {
        private Test.TestFile testFile;
        private IDocument document;
        private List<int> foldedLines = new List<int>();

        protected FoldingBase()
        {
        }

        protected FoldingBase(Test.TestFile testFile)
        {
            this.testFile = testFile;
        }

        [XmlIgnore]
        public Test.TestFile TestFile
        {
            get { return testFile; }
            set { testFile = value; }
        }

        /// <summary>
        /// First lines of the folded regions, taken from the document whenever it has regions.
        /// </summary>
        public List<int> FoldedLines
        {
            get
            {
                if (document != null && document.FoldingManager.FoldMarker.Count > 0)
                {
                    foldedLines = new List<int>();
                    foreach (FoldMarker marker in document.FoldingManager.FoldMarker)
                    {
                        if (marker.IsFolded)
                        {
                            foldedLines.Add(marker.StartLine);
                        }
                    }
                }
                return foldedLines;
            }
            set { foldedLines = value; }
        }

        public List<FoldMarker> GenerateFoldMarkers(IDocument document, string fileName, object parseInformation)
        {
            List<int> folded = FoldedLines;
            this.document = document;
            List<FoldMarker> markers = new List<FoldMarker>();
            AddFoldMarkers(document, markers);
            foreach (FoldMarker marker in markers)
            {
                marker.IsFolded = folded.Contains(marker.StartLine);
            }
            return markers;
        }

        protected abstract void AddFoldMarkers(IDocument document, List<FoldMarker> markers);

        /// <summary>
        /// Adds a region from the offset of its opening to the offset of its end, if they lie on
        /// different lines.
        /// </summary>
        protected static void AddRegion(IDocument document, List<FoldMarker> markers, int startOffset, int endOffset, string foldText)
        {
            ICSharpCode.TextEditor.TextLocation start = document.OffsetToPosition(startOffset);
            ICSharpCode.TextEditor.TextLocation end = document.OffsetToPosition(endOffset);
            if (end.Line > start.Line)
            {
                markers.Add(new FoldMarker(document, start.Line, start.Column, end.Line, end.Column, foldText, false));
            }
        }
    }
}
