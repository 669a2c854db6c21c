// Stand-in for ICSharpCode.TextEditor: the editor control (file load/save, highlighting choice, undo/redo) and its text area host.
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using ICSharpCode.TextEditor.Document;

namespace ICSharpCode.TextEditor
{
    public class TextEditorControl : UserControl
    {
        private readonly DefaultDocument document = new DefaultDocument();
        private readonly TextAreaControl textAreaControl;
        private Encoding encoding;
        private int updateLevel;

        public TextEditorControl()
        {
            IsIconBarVisible = true;
            textAreaControl = new TextAreaControl(this);
            textAreaControl.Dock = DockStyle.Fill;
            Controls.Add(textAreaControl);
            document.DocumentChanged += delegate { OnTextChanged(EventArgs.Empty); };
            Font = new Font("Courier New", 10f);
        }

        public IDocument Document { get { return document; } }
        public TextAreaControl ActiveTextAreaControl { get { return textAreaControl; } }
        public Encoding Encoding { get { return encoding; } set { encoding = value; } }
        public bool IsIconBarVisible { get; set; }
        public bool IsReadOnly { get; set; }
        public bool ShowEOLMarkers { get; set; }
        public bool ShowSpaces { get; set; }
        public bool ShowTabs { get; set; }

        public override string Text
        {
            get { return document.TextContent; }
            set { document.TextContent = value; }
        }

        // Mono's Refresh repaints direct children only; the text area sits one level deeper.
        public override void Refresh()
        {
            base.Refresh();
            textAreaControl.TextArea.Invalidate();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            textAreaControl.TextArea.Font = Font;
        }

        public void BeginUpdate()
        {
            updateLevel++;
        }

        public void EndUpdate()
        {
            if (updateLevel > 0 && --updateLevel == 0)
                Refresh();
        }

        internal bool IsInUpdate { get { return updateLevel > 0; } }

        // Reads the file in the encoding its byte order mark names (UTF-8 otherwise); a known extension picks the colouring.
        public void LoadFile(string fileName)
        {
            byte[] bytes = File.ReadAllBytes(fileName);
            using (StreamReader reader = new StreamReader(new MemoryStream(bytes), new UTF8Encoding(false), true))
            {
                string content = reader.ReadToEnd();
                encoding = reader.CurrentEncoding;
                document.TextContent = content;
            }
            Highlighter h = HighlightingManager.Manager.FindHighlighterForFile(fileName);
            if (h != null)
                document.Highlighter = h;
            textAreaControl.TextArea.Caret.Position = new TextLocation(0, 0);
            Refresh();
        }

        public void SaveFile(string fileName)
        {
            using (StreamWriter writer = new StreamWriter(fileName, false, encoding ?? new UTF8Encoding(false)))
                writer.Write(document.TextContent);
        }

        public void SetHighlighting(string name)
        {
            document.Highlighter = HighlightingManager.Manager.FindHighlighter(name);
            Refresh();
        }

        public void Undo()
        {
            MoveCaretAfter(document.UndoStack.Undo());
        }

        public void Redo()
        {
            MoveCaretAfter(document.UndoStack.Redo());
        }

        private void MoveCaretAfter(int offset)
        {
            if (offset < 0)
                return;
            textAreaControl.SelectionManager.ClearSelection();
            textAreaControl.TextArea.Caret.Position = document.OffsetToPosition(offset);
        }
    }

    public class TextAreaControl : Panel
    {
        private readonly TextEditorControl motherTextEditorControl;
        private readonly TextArea textArea;
        private readonly SelectionManager selectionManager;
        private readonly VScrollBar vScrollBar = new VScrollBar();
        private readonly HScrollBar hScrollBar = new HScrollBar();

        internal TextAreaControl(TextEditorControl motherTextEditorControl)
        {
            this.motherTextEditorControl = motherTextEditorControl;
            selectionManager = new SelectionManager(motherTextEditorControl.Document);
            textArea = new TextArea(motherTextEditorControl, this);
            textArea.Dock = DockStyle.Fill;
            vScrollBar.Dock = DockStyle.Right;
            hScrollBar.Dock = DockStyle.Bottom;
            Controls.Add(textArea);
            Controls.Add(vScrollBar);
            Controls.Add(hScrollBar);
            vScrollBar.ValueChanged += delegate { textArea.Invalidate(); };
            hScrollBar.ValueChanged += delegate { textArea.Invalidate(); };
            selectionManager.SelectionChanged += delegate { textArea.Invalidate(); };
            motherTextEditorControl.Document.DocumentChanged += delegate { AdjustScrollBars(); };
            motherTextEditorControl.Document.FoldingManager.FoldingsChanged += delegate { AdjustScrollBars(); };
            textArea.Resize += delegate { AdjustScrollBars(); };
        }

        public TextArea TextArea { get { return textArea; } }
        public Caret Caret { get { return textArea.Caret; } }
        public IDocument Document { get { return motherTextEditorControl.Document; } }
        public SelectionManager SelectionManager { get { return selectionManager; } }

        internal int FirstVisibleLine
        {
            get { return vScrollBar.Value; }
            set { vScrollBar.Value = Math.Max(vScrollBar.Minimum, Math.Min(value, Math.Max(0, vScrollBar.Maximum - vScrollBar.LargeChange + 1))); }
        }

        internal int HorizontalOffset
        {
            get { return hScrollBar.Value; }
            set { hScrollBar.Value = Math.Max(0, Math.Min(value, Math.Max(0, hScrollBar.Maximum - hScrollBar.LargeChange + 1))); }
        }

        internal void AdjustScrollBars()
        {
            int lines = textArea.VisibleLines.Count;
            int page = Math.Max(1, textArea.VisibleLineCount);
            vScrollBar.Maximum = Math.Max(0, lines - 1);
            vScrollBar.LargeChange = page;
            FirstVisibleLine = vScrollBar.Value;
            int width = Math.Max(1, textArea.Width - textArea.TextLeft);
            hScrollBar.Maximum = Math.Max(0, textArea.GetLongestLineWidth() + textArea.TextView.CharWidth * 4);
            hScrollBar.LargeChange = width;
            hScrollBar.SmallChange = textArea.TextView.CharWidth;
            HorizontalOffset = hScrollBar.Value;
            textArea.Invalidate();
        }
    }

    public class TextView
    {
        internal int CharWidth = 8;
        internal int Height = 16;

        public int FontHeight { get { return Height; } }

        internal void Update(Font font)
        {
            Height = Math.Max(font.Height, 1);
            CharWidth = Math.Max(1, TextRenderer.MeasureText("MMMMMMMMMM", font, Size.Empty, TextFormatFlags.NoPadding).Width / 10);
        }
    }

    public class Caret
    {
        private readonly TextArea textArea;
        private TextLocation position;

        internal Caret(TextArea textArea)
        {
            this.textArea = textArea;
        }

        public TextLocation Position
        {
            get { return position; }
            set
            {
                position = Validate(value);
                textArea.OnCaretMoved();
            }
        }

        public int Line
        {
            get { return position.Line; }
            set { Position = new TextLocation(position.Column, value); }
        }

        public int Column
        {
            get { return position.Column; }
            set { Position = new TextLocation(value, position.Line); }
        }

        public int Offset { get { return textArea.Document.PositionToOffset(position); } }

        public Point ScreenPosition { get { return textArea.GetPointOf(position); } }

        public void UpdateCaretPosition()
        {
            position = Validate(position);
            textArea.Invalidate();
        }

        private TextLocation Validate(TextLocation p)
        {
            IDocument doc = textArea.Document;
            int line = Math.Max(0, Math.Min(p.Line, doc.TotalNumberOfLines - 1));
            return new TextLocation(Math.Max(0, Math.Min(p.Column, doc.GetLineSegment(line).Length)), line);
        }
    }

    public delegate void MarginMouseEventHandler(AbstractMargin sender, Point mousepos, MouseButtons mouseButtons);

    public class AbstractMargin
    {
        protected readonly TextArea textArea;

        public event MarginMouseEventHandler MouseDown;

        internal AbstractMargin(TextArea textArea)
        {
            this.textArea = textArea;
        }

        internal virtual void HandleMouseDown(MouseEventArgs e)
        {
            if (MouseDown != null)
                MouseDown(this, e.Location, e.Button);
        }
    }

    public class IconBarMargin : AbstractMargin
    {
        internal const int Width = 18;

        internal IconBarMargin(TextArea textArea) : base(textArea)
        {
        }

        public void DrawBreakpoint(Graphics g, int y, bool isEnabled, bool isHealthy)
        {
            int diameter = Math.Min(Width - 4, textArea.TextView.FontHeight) - 1;
            Rectangle rect = new Rectangle(2, y + (textArea.TextView.FontHeight - diameter) / 2, diameter, diameter);
            using (Brush brush = new SolidBrush(isEnabled ? (isHealthy ? Color.FromArgb(180, 38, 38) : Color.Olive) : Color.White))
                g.FillEllipse(brush, rect);
            g.DrawEllipse(Pens.DarkRed, rect);
        }

        // A bookmark on the clicked line may take the click (a breakpoint removes itself); else MouseDown is raised.
        internal override void HandleMouseDown(MouseEventArgs e)
        {
            int line = textArea.Document.GetFirstLogicalLine((e.Y + textArea.VirtualTop.Y) / textArea.TextView.FontHeight);
            foreach (Bookmark mark in textArea.Document.BookmarkManager.Marks.ToArray())
            {
                if (mark.LineNumber == line && mark.Click(textArea, e))
                {
                    textArea.Invalidate();
                    return;
                }
            }
            base.HandleMouseDown(e);
            textArea.Invalidate();
        }
    }
}
