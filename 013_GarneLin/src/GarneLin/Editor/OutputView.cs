using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace GarneLin.Editor
{
    /// <summary>
    /// Text pane of the Output, Errors, Warnings and Find Results windows. Double-clicking a line
    /// of the form "path(line,col): text" or "path(line): text" raises OutputDoubleClicked.
    /// </summary>
    public class OutputView : UserControl, GarneLin.Debugger.DebugView
    {
        static Regex fileLineRegex = new Regex(@"^\s*(.+?)\((\d+)(?:,(\d+))?\)");

        private TextBox textBox;

        public event SelectEventHandler OutputDoubleClicked;

        public OutputView()
        {
            textBox = new TextBox();
            textBox.Multiline = true;
            textBox.ReadOnly = true;
            textBox.WordWrap = false;
            textBox.ScrollBars = ScrollBars.Both;
            textBox.BackColor = System.Drawing.SystemColors.Window;
            textBox.Font = new System.Drawing.Font("Courier New", 9F);
            textBox.Dock = DockStyle.Fill;
            textBox.DoubleClick += new EventHandler(textBox_DoubleClick);
            Controls.Add(textBox);
        }

        public override string Text
        {
            get { return textBox.Text; }
            set { textBox.Text = value; }
        }

        /// <summary>
        /// Shows the file's text; the file may still be open for writing by another process.
        /// </summary>
        public void LoadFile(string path)
        {
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (StreamReader reader = new StreamReader(fs))
            {
                LoadText(reader.ReadToEnd());
            }
        }

        public void LoadText(string text)
        {
            textBox.Text = text.Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
            textBox.SelectionStart = textBox.TextLength;
            textBox.ScrollToCaret();
        }

        /// <summary>
        /// The debugger's output, which may come from the script's thread.
        /// </summary>
        void GarneLin.Debugger.DebugView.AppendText(string text)
        {
            if (InvokeRequired)
                BeginInvoke(new Action<string>(textBox.AppendText), text);
            else
                textBox.AppendText(text);
        }

        void GarneLin.Debugger.DebugView.Init(GarneLin.Debugger.Debugger debugger)
        {
        }

        public void DoClear()
        {
            LoadText("");
        }

        /// <summary>
        /// Adds the line below the text shown, also when that text does not end with a line break.
        /// </summary>
        public void OutputView_AppendLine(string line)
        {
            if (textBox.TextLength > 0 && !textBox.Text.EndsWith("\n"))
                line = Environment.NewLine + line;
            textBox.AppendText(line + Environment.NewLine);
        }

        /// <summary>
        /// Raises OutputDoubleClicked for the line under the caret with the file, its column
        /// (1 when not given) and its line.
        /// </summary>
        private void textBox_DoubleClick(object sender, EventArgs e)
        {
            string text = textBox.Text;
            int start = text.LastIndexOf('\n', Math.Max(0, Math.Min(textBox.SelectionStart, text.Length) - 1)) + 1;
            int end = text.IndexOf('\n', start);
            Match m = fileLineRegex.Match(text.Substring(start, (end < 0 ? text.Length : end) - start));
            if (m.Success && OutputDoubleClicked != null)
            {
                int col = m.Groups[3].Success ? int.Parse(m.Groups[3].Value) : 1;
                OutputDoubleClicked(m.Groups[1].Value, col, int.Parse(m.Groups[2].Value));
            }
        }
    }
}
