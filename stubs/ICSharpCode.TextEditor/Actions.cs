// Stand-in for ICSharpCode.TextEditor: the clipboard edit actions.
namespace ICSharpCode.TextEditor.Actions
{
    public abstract class AbstractEditAction
    {
        public abstract void Execute(TextArea textArea);
    }

    public class Copy : AbstractEditAction
    {
        public override void Execute(TextArea textArea)
        {
            textArea.ClipboardHandler.Copy(null, null);
        }
    }

    public class Cut : AbstractEditAction
    {
        public override void Execute(TextArea textArea)
        {
            textArea.ClipboardHandler.Cut(null, null);
        }
    }

    public class Paste : AbstractEditAction
    {
        public override void Execute(TextArea textArea)
        {
            textArea.ClipboardHandler.Paste(null, null);
        }
    }
}
