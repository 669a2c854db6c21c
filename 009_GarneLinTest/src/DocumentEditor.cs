/*
 * Contract for an editor of one TestFile: open in a Form, save, activate, navigate, close.
 */
namespace GarneLin.Test
{
    using System.Windows.Forms;

    public interface DocumentEditor
    {
        void Close();
        bool Open(Form parent, TestFile testFile);
        bool Save();
        void SetActive();
        void GoTo(int x, int y);

        TestFile TestFile { get; }
        event CloseEventHandler OnEditorClosed;
    }
}
