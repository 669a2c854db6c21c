namespace GarneLin.Debugger
{
    using System;

    /// <summary>
    /// A breakpoint kept in the user settings: zero-based line, and that line's offset and length.
    /// </summary>
    [Serializable]
    public class BreakPointInfo
    {
        public int line;
        public int offset;
        public int length;

        public BreakPointInfo()
        {
        }

        public BreakPointInfo(int line, int offset, int length)
        {
            this.line = line;
            this.offset = offset;
            this.length = length;
        }
    }
}
