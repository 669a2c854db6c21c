/*
 * Presents a test file in an MDI child window and, on Play, runs an external Analog.exe on that
 * file while the main window is minimized. The DocumentEditor members are implemented explicitly,
 * so callers reach Open, Close and the close event only through that interface. Open must run
 * first, because Play and the path label rely on the test file it stores.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

using GarneLin.Test;
using AltaTra;

namespace GarneLin.Editor
{
    public partial class AnalogEditor : System.Windows.Forms.Form, DocumentEditor
    {
        private void ultraButtonPlay_Click(object sender, EventArgs e)
        {
            MainForm form = (MainForm)DocumentManager.MainForm;
            FormWindowState prev_state = form.WindowState;
            form.WindowState = FormWindowState.Minimized;

            // The executable is found relative to the engine path, one level up under
            // Extensions\Analog\bin. The file path is wrapped in quotes so a path with spaces
            // stays one argument.
            ProcessStartInfo info = new ProcessStartInfo(Path.Combine(Util.GetSingleton().EnginePath, "..\\Extensions\\Analog\\bin\\Analog.exe"));
            info.Arguments = " \"" + testFile.GetAbsolutePath() + "\" ";
            info.WorkingDirectory = Path.GetDirectoryName(Methodology.CurrentTest.GetScriptPath());
            
            Process proc = Process.Start(info);
            // WaitForExit blocks the UI thread until the tool exits, so the main window is
            // restored only after that.
            proc.WaitForExit();
            Application.DoEvents();

            form.WindowState = prev_state;
            form.BringToFront();
            form.Activate();
        }

        #region DocumentEditor Interface

        private event CloseEventHandler OnEditorClosed_event;
        event CloseEventHandler DocumentEditor.OnEditorClosed
        {
            add { this.OnEditorClosed_event += value; }
            remove { this.OnEditorClosed_event -= value; }
        }

        /// <summary>
        /// Fires the event from this editor to others listening
        /// </summary>
        private void FireCloseEvent()
        {
            // The delegate is null when no listener has subscribed.
            if (OnEditorClosed_event != null)
                OnEditorClosed_event(this);
        }

        TestFile DocumentEditor.TestFile
        {
            get { return testFile; }
        }

        bool DocumentEditor.Open(Form parent, TestFile testFile)
        {
            this.testFile = testFile;
            this.MdiParent = parent;
            this.Show();

            this.Text = testFile.Name;
            this.ultraLabelPath.Text = testFile.GetAbsolutePath();

            return true;
        }

        bool DocumentEditor.Save()
        {
            return true;
        }

        void DocumentEditor.Close()
        {
            this.Close();
            FireCloseEvent();
        }

        void DocumentEditor.SetActive()
        {
        }

        void DocumentEditor.GoTo(int x, int y)
        {
        }
        #endregion

        /// <summary>
        /// Closing through the window itself also notifies listeners.
        /// </summary>
        private void AnalogEditor_FormClosed(object sender, FormClosedEventArgs e)
        {
            FireCloseEvent();
        }
    }
}
