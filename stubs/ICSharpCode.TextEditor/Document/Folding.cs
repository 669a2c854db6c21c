// Stand-in for ICSharpCode.TextEditor: folding (fold markers made by a folding strategy, folded regions hide their lines).
using System;
using System.Collections.Generic;

namespace ICSharpCode.TextEditor.Document
{
    public interface IFoldingStrategy
    {
        List<FoldMarker> GenerateFoldMarkers(IDocument document, string fileName, object parseInformation);
    }

    public class FoldMarker
    {
        public FoldMarker(IDocument document, int startLine, int startColumn, int endLine, int endColumn, string foldText, bool isFolded)
        {
            StartLine = startLine;
            StartColumn = startColumn;
            EndLine = endLine;
            EndColumn = endColumn;
            FoldText = foldText;
            IsFolded = isFolded;
        }

        public int StartLine { get; internal set; }
        public int StartColumn { get; private set; }
        public int EndLine { get; internal set; }
        public int EndColumn { get; private set; }
        public string FoldText { get; private set; }
        public bool IsFolded { get; set; }
    }

    public class FoldingManager
    {
        private readonly IDocument document;
        private List<FoldMarker> foldMarker = new List<FoldMarker>();

        public event EventHandler FoldingsChanged;

        internal FoldingManager(IDocument document)
        {
            this.document = document;
        }

        public IFoldingStrategy FoldingStrategy { get; set; }

        public List<FoldMarker> FoldMarker { get { return foldMarker; } }

        // Asks the strategy for fresh markers; a region that was folded stays folded.
        public void UpdateFoldings(string fileName, object parseInfo)
        {
            List<FoldMarker> newMarkers = FoldingStrategy != null
                ? FoldingStrategy.GenerateFoldMarkers(document, fileName, parseInfo) : null;
            if (newMarkers == null)
                newMarkers = new List<FoldMarker>();
            foreach (FoldMarker m in newMarkers)
                foreach (FoldMarker old in foldMarker)
                    if (old.IsFolded && old.StartLine == m.StartLine && old.EndLine == m.EndLine)
                        m.IsFolded = true;
            UpdateFoldings(newMarkers);
        }

        public void UpdateFoldings(List<FoldMarker> newFoldings)
        {
            foldMarker = new List<FoldMarker>(newFoldings);
            foldMarker.Sort(delegate(FoldMarker a, FoldMarker b) { return a.StartLine != b.StartLine ? a.StartLine.CompareTo(b.StartLine) : b.EndLine.CompareTo(a.EndLine); });
            if (FoldingsChanged != null)
                FoldingsChanged(this, EventArgs.Empty);
        }

        internal void Clear()
        {
            foldMarker = new List<FoldMarker>();
        }

        internal FoldMarker GetMarkerStartingAt(int line)
        {
            foreach (FoldMarker m in foldMarker)
                if (m.StartLine == line && m.EndLine > m.StartLine)
                    return m;
            return null;
        }

        // Document lines that are shown: every line not inside a folded region.
        internal List<int> GetVisibleLines()
        {
            int total = document.TotalNumberOfLines;
            bool[] hidden = new bool[total];
            foreach (FoldMarker m in foldMarker)
                if (m.IsFolded)
                    for (int l = m.StartLine + 1; l <= m.EndLine && l < total; l++)
                        if (l >= 0)
                            hidden[l] = true;
            List<int> visible = new List<int>(total);
            for (int l = 0; l < total; l++)
                if (!hidden[l])
                    visible.Add(l);
            return visible;
        }
    }
}
