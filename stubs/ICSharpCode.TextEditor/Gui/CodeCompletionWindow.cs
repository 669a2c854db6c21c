// Stand-in for ICSharpCode.TextEditor: the code completion window, its data and the provider base the code subclasses.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ICSharpCode.TextEditor.Gui.CompletionWindow
{
    public interface ICompletionData
    {
        string Text { get; }
        string Description { get; }
        int ImageIndex { get; }
        bool InsertAction(TextArea textArea, char ch);
    }

    public class DefaultCompletionData : ICompletionData
    {
        private readonly string text;
        private readonly string description;
        private readonly int imageIndex;

        public DefaultCompletionData(string text, string description, int imageIndex)
        {
            this.text = text;
            this.description = description;
            this.imageIndex = imageIndex;
        }

        public string Text { get { return text; } }
        public string Description { get { return description; } }
        public int ImageIndex { get { return imageIndex; } }

        public virtual bool InsertAction(TextArea textArea, char ch)
        {
            textArea.InsertString(text);
            return false;
        }

        public override string ToString()
        {
            return text;
        }
    }

    public interface ICompletionDataProvider
    {
        ImageList ImageList { get; }
        string PreSelection { get; }
        ICompletionData[] GenerateCompletionData(string fileName, TextArea textArea, char charTyped);
        bool InsertAction(ICompletionData data, TextArea textArea, int insertionOffset, char key);
    }

    public abstract class AbstractCodeCompletionDataProvider : ICompletionDataProvider
    {
        protected List<ICompletionData> completionData = new List<ICompletionData>();
        protected string fileName;
        protected string preSelection;
        protected string postSelection;

        public ImageList ImageList { get; set; }
        public string PreSelection { get { return preSelection; } }
        public string PostSelection { get { return postSelection; } }

        public ICompletionData[] GenerateCompletionData(string fileName, TextArea textArea, char charTyped)
        {
            completionData = new List<ICompletionData>();
            this.fileName = fileName;
            preSelection = null;
            postSelection = null;
            GenerateCompletionData(textArea, charTyped);
            return completionData.ToArray();
        }

        protected abstract void GenerateCompletionData(TextArea textArea, char charTyped);

        public virtual bool InsertAction(ICompletionData data, TextArea textArea, int insertionOffset, char key)
        {
            textArea.Caret.Position = textArea.Document.OffsetToPosition(insertionOffset);
            return data.InsertAction(textArea, key);
        }
    }

    // Lists the provider's entries under the caret; typing selects the first entry starting with the typed word.
    public class CodeCompletionWindow : Form
    {
        private readonly ICompletionDataProvider provider;
        private readonly TextEditorControl control;
        private readonly TextArea textArea;
        private readonly ICompletionData[] completionData;
        private readonly ListBox listBox = new ListBox();
        private readonly Label declaration = new Label();
        private readonly int startOffset;
        private readonly int postLength;

        public static CodeCompletionWindow ShowCompletionWindow(Form parent, TextEditorControl control, string fileName, ICompletionDataProvider completionDataProvider, char firstChar, bool showDeclarationWindow, bool fixedListViewWidth)
        {
            ICompletionData[] data = completionDataProvider.GenerateCompletionData(fileName, control.ActiveTextAreaControl.TextArea, firstChar);
            if (data == null || data.Length == 0)
                return null;
            CodeCompletionWindow window = new CodeCompletionWindow(completionDataProvider, control, data, showDeclarationWindow);
            Form owner = parent != null ? (parent.MdiParent ?? parent) : null;
            window.Show(owner);
            control.ActiveTextAreaControl.TextArea.Focus();
            return window;
        }

        private CodeCompletionWindow(ICompletionDataProvider provider, TextEditorControl control, ICompletionData[] data, bool showDeclarationWindow)
        {
            this.provider = provider;
            this.control = control;
            textArea = control.ActiveTextAreaControl.TextArea;
            Array.Sort(data, delegate(ICompletionData a, ICompletionData b) { return string.Compare(a.Text, b.Text, StringComparison.OrdinalIgnoreCase); });
            completionData = data;
            string pre = provider.PreSelection ?? "";
            startOffset = Math.Max(0, textArea.Caret.Offset - pre.Length);
            AbstractCodeCompletionDataProvider p = provider as AbstractCodeCompletionDataProvider;
            postLength = p != null && p.PostSelection != null ? p.PostSelection.Length : 0;

            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            listBox.DrawMode = DrawMode.OwnerDrawFixed;
            listBox.ItemHeight = Math.Max(16, textArea.Font.Height);
            listBox.Font = textArea.Font;
            listBox.Dock = DockStyle.Left;
            listBox.Width = 260;
            listBox.IntegralHeight = false;
            listBox.Items.AddRange(data);
            listBox.DrawItem += DrawItem;
            listBox.DoubleClick += delegate { InsertSelected('\0'); };
            listBox.KeyDown += delegate(object s, KeyEventArgs e) { e.Handled = ProcessKey(e.KeyData); };
            listBox.KeyPress += delegate(object s, KeyPressEventArgs e) { if (!char.IsControl(e.KeyChar)) { textArea.InsertString(e.KeyChar.ToString()); CharTyped(e.KeyChar); e.Handled = true; } };
            listBox.SelectedIndexChanged += delegate
            {
                declaration.Text = listBox.SelectedItem != null ? ((ICompletionData)listBox.SelectedItem).Description : "";
                // The description box is as tall as its text, also where the list is shorter.
                if (showDeclarationWindow)
                    ClientSize = new Size(ClientSize.Width, Math.Max(Math.Min(10, completionData.Length) * listBox.ItemHeight + 4, TextRenderer.MeasureText(declaration.Text, declaration.Font, new Size(ClientSize.Width - listBox.Width, 0), TextFormatFlags.WordBreak).Height + 4));
            };
            declaration.Dock = DockStyle.Fill;
            declaration.BorderStyle = BorderStyle.FixedSingle;
            declaration.BackColor = SystemColors.Info;
            declaration.Visible = showDeclarationWindow;
            Controls.Add(declaration);
            Controls.Add(listBox);
            ClientSize = new Size(showDeclarationWindow ? 520 : 260, Math.Min(10, data.Length) * listBox.ItemHeight + 4);
            Point caret = textArea.Caret.ScreenPosition;
            Location = textArea.PointToScreen(new Point(caret.X, caret.Y + textArea.TextView.FontHeight));
            textArea.CodeCompletionHost = ProcessKey;
            textArea.CodeCompletionCharTyped = CharTyped;
            textArea.Document.DocumentChanged += DocumentChanged;
            SelectTyped();
        }

        protected override bool ShowWithoutActivation { get { return true; } }

        private ICompletionData SelectedCompletionData { get { return listBox.SelectedItem as ICompletionData; } }

        private string TypedWord
        {
            get
            {
                int caret = textArea.Caret.Offset;
                return caret >= startOffset ? textArea.Document.GetText(startOffset, caret - startOffset) : null;
            }
        }

        private void SelectTyped()
        {
            string typed = TypedWord ?? "";
            for (int i = 0; i < completionData.Length; i++)
            {
                if (completionData[i].Text.StartsWith(typed, StringComparison.OrdinalIgnoreCase))
                {
                    listBox.SelectedIndex = i;
                    return;
                }
            }
            listBox.SelectedIndex = -1;
        }

        private void DocumentChanged(object sender, EventArgs e)
        {
            if (TypedWord == null)
                Close();
            else
                SelectTyped();
        }

        private void CharTyped(char ch)
        {
            if (!char.IsLetterOrDigit(ch) && ch != '_' && ch != '$' && ch != '\'' && ch != '"')
                Close();
        }

        private bool ProcessKey(Keys key)
        {
            switch (key)
            {
                case Keys.Up: Move(-1); return true;
                case Keys.Down: Move(1); return true;
                case Keys.PageUp: Move(-10); return true;
                case Keys.PageDown: Move(10); return true;
                case Keys.Enter: return InsertSelected('\n');
                case Keys.Tab: return InsertSelected('\t');
                case Keys.Escape: Close(); return true;
            }
            return false;
        }

        private new void Move(int delta)
        {
            listBox.SelectedIndex = Math.Max(0, Math.Min(completionData.Length - 1, listBox.SelectedIndex + delta));
        }

        // Replaces the typed word (and the provider's text after the caret) with the chosen entry.
        private bool InsertSelected(char key)
        {
            ICompletionData data = SelectedCompletionData;
            textArea.Document.DocumentChanged -= DocumentChanged;
            if (data != null)
            {
                int end = Math.Min(textArea.Document.TextLength, textArea.Caret.Offset + postLength);
                textArea.Document.UndoStack.StartGroup();
                textArea.Document.Replace(startOffset, end - startOffset, "");
                provider.InsertAction(data, textArea, startOffset, key);
                textArea.Document.UndoStack.EndGroup();
            }
            Close();
            return data != null;
        }

        private void DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0)
                return;
            e.DrawBackground();
            ICompletionData data = completionData[e.Index];
            int x = e.Bounds.X + 2;
            ImageList images = provider.ImageList;
            if (images != null && data.ImageIndex >= 0 && data.ImageIndex < images.Images.Count)
                e.Graphics.DrawImage(images.Images[data.ImageIndex], x, e.Bounds.Y, 16, 16);
            TextRenderer.DrawText(e.Graphics, data.Text, e.Font, new Point(x + 18, e.Bounds.Y), e.ForeColor, TextFormatFlags.NoPrefix);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            textArea.Document.DocumentChanged -= DocumentChanged;
            if (textArea.CodeCompletionHost == (Func<Keys, bool>)ProcessKey)
            {
                textArea.CodeCompletionHost = null;
                textArea.CodeCompletionCharTyped = null;
            }
            base.OnFormClosed(e);
        }
    }
}
