namespace GarneLin.Debugger
{
    /// <summary>
    /// A pane the debugger keeps up to date: refreshed when the script stops, fed with its output.
    /// </summary>
    public interface DebugView
    {
        void Refresh();
        void AppendText(string text);
        void Init(Debugger debugger);
    }
}
