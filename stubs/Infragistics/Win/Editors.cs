// Stand-in for Infragistics: the embeddable editors (text with buttons, image renderer) that controls host in cells and nodes.
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using Infragistics.Win.UltraWinEditors;

namespace Infragistics.Win
{
    public abstract class EmbeddableEditorBase
    {
    }

    public abstract class EmbeddableEditorOwnerBase
    {
    }

    public class EditorWithText : EmbeddableEditorBase
    {
        private readonly EditorButtonsCollection buttonsRight = new EditorButtonsCollection();

        public event CancelEventHandler BeforeEnterEditMode;

        public EditorButtonsCollection ButtonsRight { get { return buttonsRight; } }

        // Called by the owner when editing starts; true when a handler cancelled it.
        public bool OnBeforeEnterEditMode()
        {
            CancelEventArgs e = new CancelEventArgs();
            if (BeforeEnterEditMode != null)
                BeforeEnterEditMode(this, e);
            return e.Cancel;
        }
    }

    public class EmbeddableImageRenderer : EmbeddableEditorBase
    {
        public Image GetImage(object value, EmbeddableEditorOwnerBase owner, object ownerContext, out Stream stream, out bool isFromDatabase)
        {
            stream = null;
            isFromDatabase = false;
            if (value is Image)
                return (Image)value;
            byte[] bytes = value as byte[];
            if (bytes == null || bytes.Length == 0)
                return null;
            isFromDatabase = true;
            stream = new MemoryStream(bytes);
            return Image.FromStream(stream);
        }
    }

    public class BeforeExitEditModeEventArgs : CancelEventArgs
    {
        public BeforeExitEditModeEventArgs(bool forceExit, bool applyChanges)
        {
            ForceExit = forceExit;
            ApplyChanges = applyChanges;
        }

        public bool ForceExit { get; private set; }

        public bool ApplyChanges { get; set; }
    }

    public delegate void BeforeExitEditModeEventHandler(object sender, BeforeExitEditModeEventArgs e);
}
