// Stand-in for ICSharpCode.TextEditor: the document model (text, lines, offsets, undo, bookmarks, markers, selection).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace ICSharpCode.TextEditor
{
    public struct TextLocation
    {
        private int x;
        private int y;

        public TextLocation(int column, int line)
        {
            x = column;
            y = line;
        }

        public int X { get { return x; } set { x = value; } }
        public int Y { get { return y; } set { y = value; } }
        public int Column { get { return x; } set { x = value; } }
        public int Line { get { return y; } set { y = value; } }

        public override string ToString()
        {
            return string.Format("(Line {0}, Col {1})", y, x);
        }
    }
}

namespace ICSharpCode.TextEditor.Document
{
    public interface IDocument
    {
        BookmarkManager BookmarkManager { get; }
        FoldingManager FoldingManager { get; }
        MarkerStrategy MarkerStrategy { get; }
        string TextContent { get; set; }
        int TextLength { get; }
        int TotalNumberOfLines { get; }
        UndoStack UndoStack { get; }
        int GetFirstLogicalLine(int lineNumber);
        LineSegment GetLineSegment(int lineNumber);
        string GetText(int offset, int length);
        TextLocation OffsetToPosition(int offset);
        int PositionToOffset(TextLocation p);
        void Replace(int offset, int length, string text);
        event EventHandler DocumentChanged;
    }

    public class LineSegment
    {
        internal LineSegment(int offset, int length, int delimiterLength)
        {
            Offset = offset;
            Length = length;
            DelimiterLength = delimiterLength;
        }

        public int Offset { get; private set; }
        public int Length { get; private set; }
        internal int DelimiterLength { get; private set; }
    }

    public class DefaultDocument : IDocument
    {
        private StringBuilder text = new StringBuilder();
        private List<LineSegment> lines = new List<LineSegment>();
        private readonly UndoStack undoStack;
        private readonly BookmarkManager bookmarkManager = new BookmarkManager();
        private readonly MarkerStrategy markerStrategy = new MarkerStrategy();
        private readonly FoldingManager foldingManager;

        public event EventHandler DocumentChanged;

        public DefaultDocument()
        {
            undoStack = new UndoStack(this);
            foldingManager = new FoldingManager(this);
            SplitLines();
        }

        internal Highlighter Highlighter { get; set; }

        public BookmarkManager BookmarkManager { get { return bookmarkManager; } }
        public FoldingManager FoldingManager { get { return foldingManager; } }
        public MarkerStrategy MarkerStrategy { get { return markerStrategy; } }
        public UndoStack UndoStack { get { return undoStack; } }
        public int TextLength { get { return text.Length; } }
        public int TotalNumberOfLines { get { return lines.Count; } }

        public string TextContent
        {
            get { return text.ToString(); }
            set
            {
                text = new StringBuilder(value ?? "");
                SplitLines();
                bookmarkManager.Marks.RemoveAll(mark => mark.LineNumber >= lines.Count);
                undoStack.ClearAll();
                foldingManager.Clear();
                OnDocumentChanged();
            }
        }

        public LineSegment GetLineSegment(int lineNumber)
        {
            return lines[lineNumber];
        }

        public string GetText(int offset, int length)
        {
            return text.ToString(offset, length);
        }

        internal char GetCharAt(int offset)
        {
            return text[offset];
        }

        public int GetLineNumberForOffset(int offset)
        {
            int lo = 0, hi = lines.Count - 1;
            while (lo < hi)
            {
                int mid = (lo + hi + 1) / 2;
                if (lines[mid].Offset <= offset)
                    lo = mid;
                else
                    hi = mid - 1;
            }
            return lo;
        }

        public TextLocation OffsetToPosition(int offset)
        {
            offset = Math.Max(0, Math.Min(offset, text.Length));
            int line = GetLineNumberForOffset(offset);
            return new TextLocation(Math.Min(offset - lines[line].Offset, lines[line].Length), line);
        }

        public int PositionToOffset(TextLocation p)
        {
            if (p.Line >= lines.Count)
                return text.Length;
            LineSegment seg = lines[Math.Max(0, p.Line)];
            return seg.Offset + Math.Max(0, Math.Min(p.Column, seg.Length));
        }

        // Folded regions hide their inner lines, so visible line n maps to a later document line.
        public int GetFirstLogicalLine(int lineNumber)
        {
            List<int> visible = foldingManager.GetVisibleLines();
            if (visible.Count == 0)
                return 0;
            return visible[Math.Max(0, Math.Min(lineNumber, visible.Count - 1))];
        }

        public void Replace(int offset, int length, string s)
        {
            undoStack.Push(new UndoableOperation(offset, text.ToString(offset, length), s ?? ""));
            ReplaceInternal(offset, length, s ?? "");
        }

        internal void ReplaceInternal(int offset, int length, string s)
        {
            int startLine = GetLineNumberForOffset(offset);
            int oldCount = lines.Count;
            text.Remove(offset, length);
            text.Insert(offset, s);
            SplitLines();
            int delta = lines.Count - oldCount;
            if (delta != 0)
            {
                foreach (Bookmark mark in bookmarkManager.Marks)
                    mark.LineNumber = ShiftLine(mark.LineNumber, startLine, delta);
                foreach (FoldMarker fm in foldingManager.FoldMarker)
                {
                    fm.StartLine = ShiftLine(fm.StartLine, startLine, delta);
                    fm.EndLine = ShiftLine(fm.EndLine, startLine, delta);
                }
            }
            OnDocumentChanged();
        }

        private static int ShiftLine(int line, int startLine, int delta)
        {
            if (line <= startLine)
                return line;
            return Math.Max(startLine, line + delta);
        }

        private void SplitLines()
        {
            List<LineSegment> result = new List<LineSegment>();
            int start = 0;
            int i = 0;
            while (i < text.Length)
            {
                char c = text[i];
                if (c == '\r' || c == '\n')
                {
                    int delim = (c == '\r' && i + 1 < text.Length && text[i + 1] == '\n') ? 2 : 1;
                    result.Add(new LineSegment(start, i - start, delim));
                    i += delim;
                    start = i;
                }
                else
                    i++;
            }
            result.Add(new LineSegment(start, text.Length - start, 0));
            lines = result;
        }

        private void OnDocumentChanged()
        {
            if (DocumentChanged != null)
                DocumentChanged(this, EventArgs.Empty);
        }
    }

    internal class UndoableOperation
    {
        public readonly int Offset;
        public readonly string Removed;
        public readonly string Inserted;
        public readonly List<UndoableOperation> Children;

        public UndoableOperation(int offset, string removed, string inserted)
        {
            Offset = offset;
            Removed = removed;
            Inserted = inserted;
        }

        public UndoableOperation()
        {
            Children = new List<UndoableOperation>();
        }
    }

    public class UndoStack
    {
        private readonly DefaultDocument document;
        private readonly Stack<UndoableOperation> undo = new Stack<UndoableOperation>();
        private readonly Stack<UndoableOperation> redo = new Stack<UndoableOperation>();
        private UndoableOperation group;
        private int groupDepth;

        internal UndoStack(DefaultDocument document)
        {
            this.document = document;
        }

        public bool CanUndo { get { return undo.Count > 0; } }

        // Edits between StartGroup and EndGroup are undone as one step.
        internal void StartGroup()
        {
            if (groupDepth++ == 0)
            {
                group = new UndoableOperation();
                undo.Push(group);
            }
        }

        internal void EndGroup()
        {
            if (--groupDepth == 0)
            {
                if (group.Children.Count == 0 && undo.Count > 0 && undo.Peek() == group)
                    undo.Pop();
                group = null;
            }
        }

        internal void Push(UndoableOperation op)
        {
            if (group != null)
                group.Children.Add(op);
            else
                undo.Push(op);
            redo.Clear();
        }

        internal void ClearAll()
        {
            undo.Clear();
            redo.Clear();
            group = null;
            groupDepth = 0;
        }

        // Returns the offset where the caret goes after the step, or -1 when there was nothing to do.
        internal int Undo()
        {
            if (undo.Count == 0)
                return -1;
            UndoableOperation op = undo.Pop();
            redo.Push(op);
            return Apply(op, true);
        }

        internal int Redo()
        {
            if (redo.Count == 0)
                return -1;
            UndoableOperation op = redo.Pop();
            undo.Push(op);
            return Apply(op, false);
        }

        private int Apply(UndoableOperation op, bool back)
        {
            if (op.Children != null)
            {
                int caret = -1;
                for (int i = 0; i < op.Children.Count; i++)
                    caret = Apply(op.Children[back ? op.Children.Count - 1 - i : i], back);
                return caret;
            }
            document.ReplaceInternal(op.Offset, (back ? op.Inserted : op.Removed).Length, back ? op.Removed : op.Inserted);
            return op.Offset + (back ? op.Removed : op.Inserted).Length;
        }
    }

    public class Bookmark
    {
        private readonly IDocument document;

        public Bookmark(IDocument document, TextLocation location)
        {
            this.document = document;
            LineNumber = location.Line;
            IsEnabled = true;
        }

        public IDocument Document { get { return document; } }
        public int LineNumber { get; internal set; }
        public bool IsEnabled { get; set; }
        public virtual bool CanToggle { get { return true; } }

        public virtual bool Click(Control parent, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && CanToggle)
            {
                document.BookmarkManager.RemoveMark(this);
                return true;
            }
            return false;
        }

        public virtual void Draw(IconBarMargin margin, Graphics g, Point p)
        {
        }
    }

    public class BookmarkManager
    {
        private readonly List<Bookmark> marks = new List<Bookmark>();

        public List<Bookmark> Marks { get { return marks; } }

        public void AddMark(Bookmark mark)
        {
            marks.Add(mark);
        }

        public void RemoveMark(Bookmark mark)
        {
            marks.Remove(mark);
        }

        public void Clear()
        {
            marks.Clear();
        }
    }

    public enum TextMarkerType { SolidBlock }

    public class TextMarker
    {
        public TextMarker(int offset, int length, TextMarkerType textMarkerType, Color color, Color foreColor)
        {
            Offset = offset;
            Length = length;
            TextMarkerType = textMarkerType;
            Color = color;
            ForeColor = foreColor;
        }

        public int Offset { get; set; }
        public int Length { get; set; }
        public TextMarkerType TextMarkerType { get; private set; }
        public Color Color { get; private set; }
        public Color ForeColor { get; private set; }
    }

    public class MarkerStrategy
    {
        private readonly List<TextMarker> markers = new List<TextMarker>();

        internal List<TextMarker> Markers { get { return markers; } }

        public void AddMarker(TextMarker marker)
        {
            if (!markers.Contains(marker))
                markers.Add(marker);
        }

        public void RemoveMarker(TextMarker marker)
        {
            markers.Remove(marker);
        }
    }

    public interface ISelection
    {
        int Offset { get; }
        int EndOffset { get; }
        int Length { get; }
        TextLocation StartPosition { get; }
        TextLocation EndPosition { get; }
    }

    public class DefaultSelection : ISelection
    {
        private readonly IDocument document;
        private readonly TextLocation startPosition;
        private readonly TextLocation endPosition;

        public DefaultSelection(IDocument document, TextLocation startPosition, TextLocation endPosition)
        {
            this.document = document;
            this.startPosition = startPosition;
            this.endPosition = endPosition;
        }

        public TextLocation StartPosition { get { return startPosition; } }
        public TextLocation EndPosition { get { return endPosition; } }
        public int Offset { get { return document.PositionToOffset(startPosition); } }
        public int EndOffset { get { return document.PositionToOffset(endPosition); } }
        public int Length { get { return Math.Max(0, EndOffset - Offset); } }
    }

    public class SelectionManager
    {
        private readonly IDocument document;
        private readonly List<ISelection> selectionCollection = new List<ISelection>();

        public event EventHandler SelectionChanged;

        internal SelectionManager(IDocument document)
        {
            this.document = document;
        }

        public List<ISelection> SelectionCollection { get { return selectionCollection; } }

        public bool HasSomethingSelected
        {
            get { return selectionCollection.Count > 0 && selectionCollection[0].Length > 0; }
        }

        public string SelectedText
        {
            get
            {
                if (!HasSomethingSelected)
                    return "";
                ISelection s = selectionCollection[0];
                int offset = Math.Min(s.Offset, document.TextLength);
                return document.GetText(offset, Math.Min(s.Length, document.TextLength - offset));
            }
        }

        public void ClearSelection()
        {
            if (selectionCollection.Count == 0)
                return;
            selectionCollection.Clear();
            OnSelectionChanged();
        }

        public void SetSelection(ISelection selection)
        {
            selectionCollection.Clear();
            selectionCollection.Add(selection);
            OnSelectionChanged();
        }

        public void SetSelection(TextLocation startPosition, TextLocation endPosition)
        {
            SetSelection(new DefaultSelection(document, startPosition, endPosition));
        }

        internal void OnSelectionChanged()
        {
            if (SelectionChanged != null)
                SelectionChanged(this, EventArgs.Empty);
        }
    }
}
