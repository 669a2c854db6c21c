// Stand-in for NetServ.Net.Json: the writer the JSON types write themselves to (compact, or indented with tabs).
using System.Text;

namespace NetServ.Net.Json
{
    public class JsonWriter
    {
        private readonly StringBuilder sb = new StringBuilder();
        private readonly bool indent;
        private int depth;

        public JsonWriter() : this(false)
        {
        }

        public JsonWriter(bool indent)
        {
            this.indent = indent;
        }

        internal void WriteRaw(string text)
        {
            sb.Append(text);
        }

        internal void WriteBegin(char c)
        {
            sb.Append(c);
            depth++;
            NewLine();
        }

        internal void WriteEnd(char c, int count)
        {
            depth--;
            if (count > 0)
                NewLine();
            else if (indent)
                sb.Length = sb.Length - 1 - depth - 1;
            sb.Append(c);
        }

        internal void WriteSeparator()
        {
            sb.Append(',');
            NewLine();
        }

        internal void WriteName(string encodedName)
        {
            sb.Append(encodedName).Append(indent ? ": " : ":");
        }

        private void NewLine()
        {
            if (indent)
                sb.Append('\n').Append('\t', depth);
        }

        public override string ToString()
        {
            return sb.ToString();
        }
    }
}
