namespace GarneLin.Debugger
{
    public delegate void BreakPointChanged(DebugDocument doc);

    /// <summary>
    /// An editor the debugger shows the current statement in and takes breakpoints from.
    /// </summary>
    public interface DebugDocument
    {
        event BreakPointChanged OnBreakPointAdded;
        void SetCurrentStatement(uint offsetStart, uint numChars);
        void RemoveCurrentStatement();
    }
}
