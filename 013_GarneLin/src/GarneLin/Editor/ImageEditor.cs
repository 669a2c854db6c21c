using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using GarneLin.Test;

namespace GarneLin.Editor
{
    /// <summary>
    /// Shows an image file (.png, .bmp, .jpg, .jpeg, .tiff) at its size, scrolled when larger.
    /// </summary>
    public class ImageEditor : Form, DocumentEditor
    {
        private List<CloseEventHandler> events_OnEditorClosed = new List<CloseEventHandler>();
        private PictureBox pictureBox = new PictureBox();
        private TestFile testFile;

        public ImageEditor()
        {
            AutoScroll = true;
            pictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
            Controls.Add(pictureBox);
            FormClosed += delegate { foreach (CloseEventHandler closeMethod in events_OnEditorClosed.ToArray()) closeMethod(this); };
        }

        bool DocumentEditor.Open(Form parent, TestFile testFile)
        {
            this.testFile = testFile;
            MdiParent = parent;
            Text = testFile.Name;
            // A 32bpp copy in memory, so that the file stays free for other programs and Mono's
            // libgdiplus draws it (a 24bpp bitmap stays blank in the picture box).
            try
            {
                pictureBox.Image = new Bitmap(Image.FromStream(new MemoryStream(File.ReadAllBytes(testFile.GetAbsolutePath()))));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Open " + testFile.Name);
                return false;
            }
            Show();
            return true;
        }

        bool DocumentEditor.Save()
        {
            return true;
        }

        void DocumentEditor.SetActive()
        {
            if (MdiParent != null)
            {
                this.Activate();
            }
        }

        void DocumentEditor.GoTo(int x, int y)
        {
        }

        void DocumentEditor.Close()
        {
            Close();
        }

        TestFile DocumentEditor.TestFile
        {
            get { return testFile; }
        }

        event CloseEventHandler DocumentEditor.OnEditorClosed
        {
            add { events_OnEditorClosed.Add(value); }
            remove { events_OnEditorClosed.Remove(value); }
        }
    }
}
