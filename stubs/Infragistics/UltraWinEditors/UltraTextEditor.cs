// Stand-in for Infragistics: UltraTextEditor, a text box with editor buttons at its right side.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraTextEditor : TextBox, ISupportInitialize
    {
        private readonly EditorButtonsCollection buttonsRight = new EditorButtonsCollection();

        public event EditorButtonEventHandler EditorButtonClick;

        public event EventHandler ValueChanged;

        public UltraTextEditor()
        {
            buttonsRight.Changed += ButtonsRight_Changed;
        }

        public EditorButtonsCollection ButtonsRight { get { return buttonsRight; } }

        public Appearance NullTextAppearance { get; set; }

        public object Value
        {
            get { return Text; }
            set { Text = value != null ? value.ToString() : string.Empty; }
        }

        public void BeginInit()
        {
            SuspendLayout();
        }

        public void EndInit()
        {
            ResumeLayout();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (ValueChanged != null)
                ValueChanged(this, e);
        }

        private void ButtonsRight_Changed(object sender, EventArgs e)
        {
            Controls.Clear();
            foreach (EditorButton eb in buttonsRight)
            {
                Button b = new Button();
                b.Text = eb.Text ?? "...";
                b.Tag = eb;
                b.Dock = DockStyle.Right;
                b.Width = Math.Max(Height, TextRenderer.MeasureText(b.Text, Font).Width + 8);
                b.Cursor = Cursors.Default;
                b.Click += Button_Click;
                Controls.Add(b);
            }
        }

        private void Button_Click(object sender, EventArgs e)
        {
            if (EditorButtonClick != null)
                EditorButtonClick(this, new EditorButtonEventArgs((EditorButton)((Button)sender).Tag));
        }
    }
}
