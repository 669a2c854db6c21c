// Stand-in for Infragistics: EditorButton, a button shown at the side of an editor, and its collection and event.
using System;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinEditors
{
    public class EditorButton : IKeyedSubObject
    {
        public EditorButton()
        {
        }

        public EditorButton(string key)
        {
            Key = key;
        }

        public string Key { get; set; }

        public string Text { get; set; }

        public UIElementButtonStyle ButtonStyle { get; set; }
    }

    public class EditorButtonsCollection : KeyedSubObjectsCollection<EditorButton>
    {
    }

    public class EditorButtonEventArgs : EventArgs
    {
        private readonly EditorButton button;

        public EditorButtonEventArgs(EditorButton button)
        {
            this.button = button;
        }

        public EditorButton Button { get { return button; } }
    }

    public delegate void EditorButtonEventHandler(object sender, EditorButtonEventArgs e);
}
