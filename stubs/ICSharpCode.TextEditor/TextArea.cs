// Stand-in for ICSharpCode.TextEditor: the text area (painting with icon bar, line numbers, folding, colouring; keys, mouse, clipboard, tool tips).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ICSharpCode.TextEditor.Document;

namespace ICSharpCode.TextEditor
{
    public delegate void ToolTipRequestEventHandler(object sender, ToolTipRequestEventArgs e);

    public class ToolTipRequestEventArgs
    {
        private readonly TextLocation logicalPosition;
        internal string ToolTipText;

        internal ToolTipRequestEventArgs(TextLocation logicalPosition)
        {
            this.logicalPosition = logicalPosition;
        }

        public TextLocation LogicalPosition { get { return logicalPosition; } }

        public void ShowToolTip(string text)
        {
            ToolTipText = text;
        }
    }

    public class TextAreaClipboardHandler
    {
        private static string lastCopied = "";
        private readonly TextArea textArea;

        internal TextAreaClipboardHandler(TextArea textArea)
        {
            this.textArea = textArea;
        }

        public bool EnableCut { get { return !textArea.IsReadOnly; } }
        public bool EnableCopy { get { return true; } }
        public bool EnablePaste { get { return !textArea.IsReadOnly; } }
        public bool EnableSelectAll { get { return true; } }

        // With nothing selected, copy and cut take the caret's whole line.
        private int[] CopiedRange()
        {
            SelectionManager sm = textArea.SelectionManager;
            if (sm.HasSomethingSelected)
                return new int[] { sm.SelectionCollection[0].Offset, sm.SelectionCollection[0].Length };
            LineSegment line = textArea.Document.GetLineSegment(textArea.Caret.Line);
            return new int[] { line.Offset, line.Length + line.DelimiterLength };
        }

        public void Copy(object sender, EventArgs e)
        {
            int[] range = CopiedRange();
            lastCopied = textArea.Document.GetText(range[0], range[1]);
            try
            {
                if (lastCopied.Length > 0)
                    Clipboard.SetText(lastCopied);
            }
            catch (Exception)
            {
            }
        }

        public void Cut(object sender, EventArgs e)
        {
            if (textArea.IsReadOnly)
                return;
            int[] range = CopiedRange();
            Copy(sender, e);
            textArea.SelectionManager.ClearSelection();
            textArea.Document.Replace(range[0], range[1], "");
            textArea.Caret.Position = textArea.Document.OffsetToPosition(range[0]);
        }

        public void Paste(object sender, EventArgs e)
        {
            if (textArea.IsReadOnly)
                return;
            string text = null;
            try
            {
                text = Clipboard.GetText();
            }
            catch (Exception)
            {
            }
            textArea.InsertString(string.IsNullOrEmpty(text) ? lastCopied : text);
        }

        public void SelectAll(object sender, EventArgs e)
        {
            IDocument doc = textArea.Document;
            textArea.Caret.Position = doc.OffsetToPosition(doc.TextLength);
            textArea.SelectionManager.SetSelection(doc.OffsetToPosition(0), doc.OffsetToPosition(doc.TextLength));
            textArea.Invalidate();
        }
    }

    public class TextArea : Control
    {
        private const int FoldMarginWidth = 12;
        private const int TabSize = 4;
        private static readonly Highlighter plain = new Highlighter();

        private readonly TextEditorControl motherTextEditorControl;
        private readonly TextAreaControl motherTextAreaControl;
        private readonly Caret caret;
        private readonly TextView textView = new TextView();
        private readonly IconBarMargin iconBarMargin;
        private readonly TextAreaClipboardHandler clipboardHandler;
        private readonly Timer hoverTimer = new Timer();
        private readonly ToolTip toolTip = new ToolTip();
        private List<int> visibleLines;
        private int[] lineStates;
        private int selectionAnchor = -1;
        private bool mouseSelecting;
        private Point hoverPoint;

        public event ToolTipRequestEventHandler ToolTipRequest;

        internal TextArea(TextEditorControl motherTextEditorControl, TextAreaControl motherTextAreaControl)
        {
            this.motherTextEditorControl = motherTextEditorControl;
            this.motherTextAreaControl = motherTextAreaControl;
            caret = new Caret(this);
            iconBarMargin = new IconBarMargin(this);
            clipboardHandler = new TextAreaClipboardHandler(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.Selectable | ControlStyles.ResizeRedraw, true);
            AllowDrop = true;
            Cursor = Cursors.IBeam;
            Document.DocumentChanged += delegate { visibleLines = null; lineStates = null; Invalidate(); };
            Document.FoldingManager.FoldingsChanged += delegate { visibleLines = null; Invalidate(); };
            hoverTimer.Interval = 500;
            hoverTimer.Tick += delegate { hoverTimer.Stop(); RequestToolTip(); };
            textView.Update(Font);
        }

        public Caret Caret { get { return caret; } }
        public IDocument Document { get { return motherTextEditorControl.Document; } }
        public TextView TextView { get { return textView; } }
        public IconBarMargin IconBarMargin { get { return iconBarMargin; } }
        public TextAreaClipboardHandler ClipboardHandler { get { return clipboardHandler; } }
        internal SelectionManager SelectionManager { get { return motherTextAreaControl.SelectionManager; } }
        internal bool IsReadOnly { get { return motherTextEditorControl.IsReadOnly; } }

        public Point VirtualTop
        {
            get { return new Point(motherTextAreaControl.HorizontalOffset, motherTextAreaControl.FirstVisibleLine * textView.FontHeight); }
        }

        internal List<int> VisibleLines
        {
            get
            {
                if (visibleLines == null)
                    visibleLines = Document.FoldingManager.GetVisibleLines();
                return visibleLines;
            }
        }

        internal int VisibleLineCount { get { return Math.Max(1, ClientSize.Height / textView.FontHeight); } }

        private int IconBarWidth { get { return motherTextEditorControl.IsIconBarVisible ? IconBarMargin.Width : 0; } }

        private int LineNumberWidth { get { return (Document.TotalNumberOfLines.ToString().Length + 1) * textView.CharWidth; } }

        internal int TextLeft { get { return IconBarWidth + LineNumberWidth + FoldMarginWidth + 4; } }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            textView.Update(Font);
            motherTextAreaControl.AdjustScrollBars();
        }

        // Column as shown, with tabs widened to the next tab stop.
        private static int VisualColumn(string line, int column)
        {
            int v = 0;
            for (int i = 0; i < column && i < line.Length; i++)
                v += line[i] == '\t' ? TabSize - v % TabSize : 1;
            return v;
        }

        private static int LogicalColumn(string line, int visual)
        {
            int v = 0;
            for (int i = 0; i < line.Length; i++)
            {
                int w = line[i] == '\t' ? TabSize - v % TabSize : 1;
                if (visual < v + (w + 1) / 2)
                    return i;
                v += w;
            }
            return line.Length;
        }

        private string LineText(int line)
        {
            LineSegment seg = Document.GetLineSegment(line);
            return Document.GetText(seg.Offset, seg.Length);
        }

        internal int GetLongestLineWidth()
        {
            int max = 0;
            for (int l = 0; l < Document.TotalNumberOfLines; l++)
                if (Document.GetLineSegment(l).Length > max / 2)
                    max = Math.Max(max, VisualColumn(LineText(l), int.MaxValue));
            return max * textView.CharWidth;
        }

        internal Point GetPointOf(TextLocation p)
        {
            int visual = Math.Max(0, VisibleLines.BinarySearch(p.Line));
            return new Point(TextLeft - VirtualTop.X + VisualColumn(LineText(p.Line), p.Column) * textView.CharWidth,
                (visual - motherTextAreaControl.FirstVisibleLine) * textView.FontHeight);
        }

        internal TextLocation GetLogicalPosition(Point p)
        {
            int visual = Math.Max(0, p.Y / textView.FontHeight + motherTextAreaControl.FirstVisibleLine);
            int line = Document.GetFirstLogicalLine(visual);
            int vcol = Math.Max(0, (p.X - TextLeft + VirtualTop.X + textView.CharWidth / 2) / textView.CharWidth);
            return new TextLocation(LogicalColumn(LineText(line), vcol), line);
        }

        internal void OnCaretMoved()
        {
            ScrollToCaret();
            Invalidate();
        }

        public void ScrollToCaret()
        {
            int visual = VisibleLines.BinarySearch(caret.Line);
            if (visual < 0)
                visual = Math.Max(0, ~visual - 1);
            int first = motherTextAreaControl.FirstVisibleLine;
            if (visual < first)
                motherTextAreaControl.FirstVisibleLine = visual;
            else if (visual >= first + VisibleLineCount)
                motherTextAreaControl.FirstVisibleLine = visual - VisibleLineCount + 1;
            int x = VisualColumn(LineText(caret.Line), caret.Column) * textView.CharWidth;
            int width = ClientSize.Width - TextLeft - textView.CharWidth;
            if (x < VirtualTop.X)
                motherTextAreaControl.HorizontalOffset = x;
            else if (width > 0 && x > VirtualTop.X + width)
                motherTextAreaControl.HorizontalOffset = x - width;
        }

        #region Editing
        private void DeleteSelection()
        {
            if (!SelectionManager.HasSomethingSelected)
                return;
            ISelection s = SelectionManager.SelectionCollection[0];
            int offset = s.Offset;
            int length = s.Length;
            SelectionManager.ClearSelection();
            Document.Replace(offset, length, "");
            caret.Position = Document.OffsetToPosition(offset);
        }

        public void InsertString(string text)
        {
            if (IsReadOnly)
                return;
            Document.UndoStack.StartGroup();
            DeleteSelection();
            int offset = caret.Offset;
            Document.Replace(offset, 0, text);
            Document.UndoStack.EndGroup();
            caret.Position = Document.OffsetToPosition(offset + text.Length);
        }

        private void InsertLineBreak()
        {
            string line = LineText(caret.Line);
            int indent = 0;
            while (indent < line.Length && indent < caret.Column && (line[indent] == ' ' || line[indent] == '\t'))
                indent++;
            InsertString(Environment.NewLine + line.Substring(0, indent));
        }

        private void Backspace()
        {
            if (SelectionManager.HasSomethingSelected)
            {
                DeleteSelection();
                return;
            }
            int offset = caret.Offset;
            if (offset == 0)
                return;
            TextLocation p = caret.Position;
            int length = p.Column == 0 ? Document.GetLineSegment(p.Line - 1).DelimiterLength : 1;
            Document.Replace(offset - length, length, "");
            caret.Position = Document.OffsetToPosition(offset - length);
        }

        private void Delete()
        {
            if (SelectionManager.HasSomethingSelected)
            {
                DeleteSelection();
                return;
            }
            int offset = caret.Offset;
            if (offset >= Document.TextLength)
                return;
            LineSegment seg = Document.GetLineSegment(caret.Line);
            Document.Replace(offset, caret.Column >= seg.Length ? seg.DelimiterLength : 1, "");
            caret.Position = Document.OffsetToPosition(offset);
        }

        private void MoveCaret(TextLocation target, bool extend)
        {
            int old = caret.Offset;
            caret.Position = target;
            if (extend)
            {
                if (selectionAnchor < 0 || !SelectionManager.HasSomethingSelected)
                    selectionAnchor = old;
                int a = Math.Min(selectionAnchor, caret.Offset), b = Math.Max(selectionAnchor, caret.Offset);
                SelectionManager.SetSelection(Document.OffsetToPosition(a), Document.OffsetToPosition(b));
            }
            else
            {
                selectionAnchor = -1;
                if (SelectionManager.SelectionCollection.Count > 0)
                    SelectionManager.ClearSelection();
            }
            Invalidate();
        }

        private TextLocation LineMove(int visualDelta)
        {
            int visual = Math.Max(0, VisibleLines.BinarySearch(caret.Line));
            int target = Math.Max(0, Math.Min(VisibleLines.Count - 1, visual + visualDelta));
            int vcol = VisualColumn(LineText(caret.Line), caret.Column);
            int line = VisibleLines[target];
            return new TextLocation(LogicalColumn(LineText(line), vcol), line);
        }

        private int WordEdge(int offset, int direction)
        {
            int len = Document.TextLength;
            Predicate<int> isWord = delegate(int o) { char c = Document.GetText(o, 1)[0]; return char.IsLetterOrDigit(c) || c == '_' || c == '$'; };
            if (direction < 0)
            {
                while (offset > 0 && !isWord(offset - 1))
                    offset--;
                while (offset > 0 && isWord(offset - 1))
                    offset--;
            }
            else
            {
                while (offset < len && isWord(offset))
                    offset++;
                while (offset < len && !isWord(offset))
                    offset++;
            }
            return offset;
        }
        #endregion

        #region Keyboard
        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Left:
                case Keys.Right:
                case Keys.Up:
                case Keys.Down:
                case Keys.Tab:
                case Keys.Enter:
                case Keys.Home:
                case Keys.End:
                case Keys.PageUp:
                case Keys.PageDown:
                case Keys.Escape:
                    return true;
            }
            return base.IsInputKey(keyData);
        }

        // The editor's own shortcuts go before KeyDown, as edit actions.
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            return ExecuteEditAction(keyData) || base.ProcessCmdKey(ref msg, keyData);
        }

        private bool ExecuteEditAction(Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Control | Keys.C: clipboardHandler.Copy(this, EventArgs.Empty); return true;
                case Keys.Control | Keys.X: clipboardHandler.Cut(this, EventArgs.Empty); return true;
                case Keys.Control | Keys.V: clipboardHandler.Paste(this, EventArgs.Empty); return true;
                case Keys.Control | Keys.A: clipboardHandler.SelectAll(this, EventArgs.Empty); return true;
                case Keys.Control | Keys.Z: motherTextEditorControl.Undo(); return true;
                case Keys.Control | Keys.Y: motherTextEditorControl.Redo(); return true;
            }
            return false;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (ExecuteEditAction(e.KeyData))
            {
                e.SuppressKeyPress = true;
                return;
            }
            base.OnKeyDown(e);
            if (e.Handled || e.SuppressKeyPress)
                return;
            if (CodeCompletionHost != null && CodeCompletionHost(e.KeyData))
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                return;
            }
            bool shift = e.Shift;
            bool handled = true;
            switch (e.KeyCode)
            {
                case Keys.Left:
                    MoveCaret(Document.OffsetToPosition(e.Control ? WordEdge(caret.Offset, -1) : Math.Max(0, caret.Offset - (caret.Column == 0 && caret.Line > 0 ? Document.GetLineSegment(caret.Line - 1).DelimiterLength : 1))), shift);
                    break;
                case Keys.Right:
                    MoveCaret(Document.OffsetToPosition(e.Control ? WordEdge(caret.Offset, 1) : caret.Offset + (caret.Column >= Document.GetLineSegment(caret.Line).Length ? Math.Max(1, Document.GetLineSegment(caret.Line).DelimiterLength) : 1)), shift);
                    break;
                case Keys.Up: MoveCaret(LineMove(-1), shift); break;
                case Keys.Down: MoveCaret(LineMove(1), shift); break;
                case Keys.PageUp: MoveCaret(LineMove(-VisibleLineCount), shift); break;
                case Keys.PageDown: MoveCaret(LineMove(VisibleLineCount), shift); break;
                case Keys.Home:
                    MoveCaret(e.Control ? new TextLocation(0, 0) : new TextLocation(0, caret.Line), shift);
                    break;
                case Keys.End:
                    MoveCaret(e.Control ? Document.OffsetToPosition(Document.TextLength) : new TextLocation(int.MaxValue, caret.Line), shift);
                    break;
                case Keys.Back:
                    if (!IsReadOnly) Backspace();
                    break;
                case Keys.Delete:
                    if (!IsReadOnly) Delete();
                    break;
                case Keys.Enter:
                    if (!IsReadOnly) InsertLineBreak();
                    break;
                case Keys.Tab:
                    InsertString("\t");
                    break;
                default:
                    handled = false;
                    break;
            }
            if (handled)
                e.SuppressKeyPress = true;
        }

        internal Func<Keys, bool> CodeCompletionHost;
        internal Action<char> CodeCompletionCharTyped;

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || IsReadOnly || char.IsControl(e.KeyChar))
                return;
            InsertString(e.KeyChar.ToString());
            if (CodeCompletionCharTyped != null)
                CodeCompletionCharTyped(e.KeyChar);
            e.Handled = true;
        }
        #endregion

        #region Mouse
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            if (e.X < IconBarWidth)
            {
                iconBarMargin.HandleMouseDown(e);
                return;
            }
            if (e.X < TextLeft - 4 && e.X >= TextLeft - 4 - FoldMarginWidth)
            {
                FoldMarker marker = Document.FoldingManager.GetMarkerStartingAt(Document.GetFirstLogicalLine(e.Y / textView.FontHeight + motherTextAreaControl.FirstVisibleLine));
                if (marker != null)
                {
                    marker.IsFolded = !marker.IsFolded;
                    visibleLines = null;
                    motherTextAreaControl.AdjustScrollBars();
                }
                return;
            }
            if (e.Button != MouseButtons.Left)
                return;
            if (e.Clicks == 2)
            {
                int offset = Document.PositionToOffset(GetLogicalPosition(e.Location));
                int start = WordEdge(Math.Min(offset + 1, Document.TextLength), -1), end = WordEdge(start, 1);
                while (end > start && char.IsWhiteSpace(Document.GetText(end - 1, 1)[0]))
                    end--;
                caret.Position = Document.OffsetToPosition(end);
                SelectionManager.SetSelection(Document.OffsetToPosition(start), Document.OffsetToPosition(end));
                return;
            }
            MoveCaret(GetLogicalPosition(e.Location), (ModifierKeys & Keys.Shift) == Keys.Shift);
            selectionAnchor = SelectionManager.HasSomethingSelected ? selectionAnchor : caret.Offset;
            mouseSelecting = true;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (mouseSelecting && e.Button == MouseButtons.Left)
            {
                int anchor = selectionAnchor;
                caret.Position = GetLogicalPosition(e.Location);
                int a = Math.Min(anchor, caret.Offset), b = Math.Max(anchor, caret.Offset);
                SelectionManager.SetSelection(Document.OffsetToPosition(a), Document.OffsetToPosition(b));
                selectionAnchor = anchor;
            }
            if (e.Location != hoverPoint)
            {
                hoverPoint = e.Location;
                toolTip.Hide(this);
                hoverTimer.Stop();
                hoverTimer.Start();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            mouseSelecting = false;
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            hoverTimer.Stop();
            toolTip.Hide(this);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            motherTextAreaControl.FirstVisibleLine -= e.Delta / 40;
        }

        protected override void OnDragOver(DragEventArgs e)
        {
            caret.Position = GetLogicalPosition(PointToClient(new Point(e.X, e.Y)));
            base.OnDragOver(e);
        }

        private void RequestToolTip()
        {
            if (ToolTipRequest == null || hoverPoint.X < TextLeft)
                return;
            TextLocation p = GetLogicalPosition(hoverPoint);
            if (p.Column >= Document.GetLineSegment(p.Line).Length)
                return;
            ToolTipRequestEventArgs args = new ToolTipRequestEventArgs(p);
            ToolTipRequest(this, args);
            if (args.ToolTipText != null)
                toolTip.Show(args.ToolTipText, this, hoverPoint.X, hoverPoint.Y + textView.FontHeight);
        }
        #endregion

        #region Painting
        private int[] LineStates()
        {
            if (lineStates != null)
                return lineStates;
            Highlighter h = HighlighterOrPlain;
            int[] states = new int[Document.TotalNumberOfLines];
            int state = -1;
            for (int l = 0; l < states.Length; l++)
            {
                states[l] = state;
                if (h.Spans.Count > 0)
                    h.Tokenize(LineText(l), ref state);
            }
            return lineStates = states;
        }

        private Highlighter HighlighterOrPlain
        {
            get { return ((DefaultDocument)Document).Highlighter ?? plain; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (motherTextEditorControl.IsInUpdate)
                return;
            Graphics g = e.Graphics;
            Highlighter h = HighlighterOrPlain;
            int fh = textView.FontHeight, cw = textView.CharWidth;
            g.Clear(h.BackColor);
            int gutter = TextLeft - 4;
            g.FillRectangle(SystemBrushes.Control, 0, 0, gutter, ClientSize.Height);
            int[] states = LineStates();
            ISelection sel = SelectionManager.HasSomethingSelected ? SelectionManager.SelectionCollection[0] : null;
            List<TextMarker> markers = Document.MarkerStrategy.Markers;
            int first = motherTextAreaControl.FirstVisibleLine;
            int xOrigin = TextLeft - VirtualTop.X;
            using (Font bold = new Font(Font, FontStyle.Bold))
            using (Font italic = new Font(Font, FontStyle.Italic))
            {
                for (int v = first; v < VisibleLines.Count && (v - first) * fh < ClientSize.Height; v++)
                {
                    int line = VisibleLines[v];
                    int y = (v - first) * fh;
                    LineSegment seg = Document.GetLineSegment(line);
                    string text = Document.GetText(seg.Offset, seg.Length);
                    TextRenderer.DrawText(g, (line + 1).ToString(), Font, new Rectangle(IconBarWidth, y, LineNumberWidth, fh), Color.Gray, TextFormatFlags.Right | TextFormatFlags.NoPadding);
                    FoldMarker fold = Document.FoldingManager.GetMarkerStartingAt(line);
                    if (fold != null)
                    {
                        Rectangle box = new Rectangle(gutter - FoldMarginWidth + 2, y + (fh - 9) / 2, 8, 8);
                        g.FillRectangle(Brushes.White, box);
                        g.DrawRectangle(Pens.Gray, box);
                        g.DrawLine(Pens.Black, box.Left + 2, box.Top + 4, box.Right - 2, box.Top + 4);
                        if (fold.IsFolded)
                            g.DrawLine(Pens.Black, box.Left + 4, box.Top + 2, box.Left + 4, box.Bottom - 2);
                    }
                    g.SetClip(new Rectangle(gutter, 0, ClientSize.Width - gutter, ClientSize.Height));
                    foreach (TextMarker m in markers)
                        FillRange(g, seg, text, m.Offset, m.Offset + m.Length, y, m.Color);
                    if (sel != null)
                        FillRange(g, seg, text, sel.Offset, sel.EndOffset, y, SystemColors.Highlight);
                    int state = states[line];
                    foreach (HighlightToken t in h.Tokenize(text, ref state))
                    {
                        Color color = t.Color.Color;
                        if (sel != null && seg.Offset + t.Start >= sel.Offset && seg.Offset + t.Start + t.Length <= sel.EndOffset)
                            color = SystemColors.HighlightText;
                        foreach (TextMarker m in markers)
                            if (seg.Offset + t.Start >= m.Offset && seg.Offset + t.Start < m.Offset + m.Length)
                                color = m.ForeColor;
                        DrawRun(g, text, t.Start, t.Length, xOrigin, y, t.Color.Bold ? bold : t.Color.Italic ? italic : Font, color);
                    }
                    int endX = xOrigin + VisualColumn(text, text.Length) * cw;
                    if (fold != null && fold.IsFolded)
                    {
                        Size size = TextRenderer.MeasureText(fold.FoldText, Font, Size.Empty, TextFormatFlags.NoPadding);
                        g.DrawRectangle(Pens.Gray, endX + cw, y, size.Width + 2, fh - 1);
                        TextRenderer.DrawText(g, fold.FoldText, Font, new Point(endX + cw + 1, y), Color.Gray, TextFormatFlags.NoPadding);
                    }
                    else if (motherTextEditorControl.ShowEOLMarkers && seg.DelimiterLength > 0)
                        TextRenderer.DrawText(g, "\u00b6", Font, new Point(endX, y), Color.LightGray, TextFormatFlags.NoPadding);
                    if (line == caret.Line && Focused)
                    {
                        int cx = xOrigin + VisualColumn(text, caret.Column) * cw;
                        g.FillRectangle(Brushes.Black, cx, y, 2, fh);
                    }
                    g.ResetClip();
                    if (IconBarWidth > 0)
                        foreach (Bookmark mark in Document.BookmarkManager.Marks)
                            if (mark.LineNumber == line)
                                mark.Draw(iconBarMargin, g, new Point(0, y));
                }
            }
        }

        private void FillRange(Graphics g, LineSegment seg, string text, int from, int to, int y, Color color)
        {
            int a = Math.Max(from, seg.Offset) - seg.Offset, b = Math.Min(to, seg.Offset + seg.Length) - seg.Offset;
            if (to > seg.Offset + seg.Length && from <= seg.Offset + seg.Length)
                b = seg.Length + 1;
            if (b <= a)
                return;
            int cw = textView.CharWidth, xOrigin = TextLeft - VirtualTop.X;
            int x1 = xOrigin + VisualColumn(text, a) * cw;
            int x2 = xOrigin + (b > seg.Length ? VisualColumn(text, seg.Length) + 1 : VisualColumn(text, b)) * cw;
            using (Brush brush = new SolidBrush(color))
                g.FillRectangle(brush, x1, y, x2 - x1, textView.FontHeight);
        }

        // Each character is drawn in its own column (drawn as one string, a word's ligatures such as
        // "fi" and "fl" made it shorter than its columns, so the caret and selection missed its text).
        private void DrawRun(Graphics g, string text, int start, int length, int xOrigin, int y, Font font, Color color)
        {
            int cw = textView.CharWidth;
            for (int i = start; i < start + length; i++)
            {
                int x = xOrigin + VisualColumn(text, i) * cw;
                if (text[i] == ' ' && motherTextEditorControl.ShowSpaces)
                    g.FillRectangle(Brushes.LightGray, x + cw / 2, y + textView.FontHeight / 2, 1, 1);
                else if (text[i] == '\t' && motherTextEditorControl.ShowTabs)
                    TextRenderer.DrawText(g, "\u00bb", font, new Point(x, y), Color.LightGray, TextFormatFlags.NoPadding);
                else if (text[i] != ' ' && text[i] != '\t')
                    TextRenderer.DrawText(g, text[i].ToString(), font, new Point(x, y), color, TextFormatFlags.NoPadding | TextFormatFlags.NoPrefix);
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Invalidate();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                hoverTimer.Dispose();
                toolTip.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
