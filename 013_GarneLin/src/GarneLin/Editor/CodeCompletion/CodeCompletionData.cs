/*
 * Completion list entry whose inserted text can differ from the text shown in the list.
 */
using ICSharpCode.TextEditor.Gui.CompletionWindow;
using ICSharpCode.TextEditor.Document;


namespace GarneLin.Editor.CodeCompletion
{
    internal class CodeCompletionData : DefaultCompletionData
    {
        string insertText;

        public CodeCompletionData(string text, string description, int imageIndex, string insertText) : base(text, description, imageIndex)
        {
            // A null insertText falls back to the display text, so an entry without its own
            // insertion string inserts what it shows.
            if( insertText == null )
            {
                this.insertText = text;
            }
            else
            {
                this.insertText = insertText;
            }
        }

        public string InsertText
        {
            get
            {
                return insertText;
            }
            set
            {
                insertText = value;
            }
        }

        public override bool InsertAction(ICSharpCode.TextEditor.TextArea textArea, char ch)
        {
            // Inserts insertText through the text area and does not use the typed character ch.
            textArea.InsertString(insertText);
            return false;
        }
    }
}
