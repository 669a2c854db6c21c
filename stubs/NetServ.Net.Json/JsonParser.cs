// Stand-in for NetServ.Net.Json: a recursive-descent JSON parser reading from a TextReader.
using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace NetServ.Net.Json
{
    public class JsonParser : IDisposable
    {
        private readonly TextReader reader;
        private readonly bool ownsReader;
        private int maximumDepth = 20;
        private int depth;

        public JsonParser(TextReader reader, bool ownsReader)
        {
            this.reader = reader;
            this.ownsReader = ownsReader;
        }

        public int MaximumDepth
        {
            get { return maximumDepth; }
            set { maximumDepth = value; }
        }

        public JsonObject ParseObject()
        {
            SkipWhiteSpace();
            Expect('{');
            Enter();
            JsonObject obj = new JsonObject();
            SkipWhiteSpace();
            if (reader.Peek() == '}')
                reader.Read();
            else
            {
                while (true)
                {
                    SkipWhiteSpace();
                    string key = ParseStringText();
                    SkipWhiteSpace();
                    Expect(':');
                    obj[key] = ParseValue();
                    SkipWhiteSpace();
                    if (EndOrSeparator('}'))
                        break;
                }
            }
            depth--;
            return obj;
        }

        public JsonArray ParseArray()
        {
            SkipWhiteSpace();
            Expect('[');
            Enter();
            JsonArray arr = new JsonArray();
            SkipWhiteSpace();
            if (reader.Peek() == ']')
                reader.Read();
            else
            {
                while (true)
                {
                    arr.Add(ParseValue());
                    SkipWhiteSpace();
                    if (EndOrSeparator(']'))
                        break;
                }
            }
            depth--;
            return arr;
        }

        public IJsonType ParseValue()
        {
            SkipWhiteSpace();
            int c = reader.Peek();
            switch (c)
            {
                case '{': return ParseObject();
                case '[': return ParseArray();
                case '"': return new JsonString(ParseStringText());
                case 't': ExpectWord("true"); return JsonBoolean.True;
                case 'f': ExpectWord("false"); return JsonBoolean.False;
                case 'n': ExpectWord("null"); return JsonNull.Null;
            }
            if (c == '-' || (c >= '0' && c <= '9'))
                return ParseNumber();
            throw Error("unexpected " + Describe(c));
        }

        private JsonNumber ParseNumber()
        {
            StringBuilder sb = new StringBuilder();
            while ("+-0123456789.eE".IndexOf((char)reader.Peek()) >= 0 && reader.Peek() != -1)
                sb.Append((char)reader.Read());
            double d;
            if (!double.TryParse(sb.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                throw Error("bad number " + sb);
            return new JsonNumber(d);
        }

        private string ParseStringText()
        {
            Expect('"');
            StringBuilder sb = new StringBuilder();
            while (true)
            {
                int c = reader.Read();
                if (c == -1)
                    throw Error("unterminated string");
                if (c == '"')
                    return sb.ToString();
                if (c != '\\')
                {
                    sb.Append((char)c);
                    continue;
                }
                c = reader.Read();
                switch (c)
                {
                    case 'n': sb.Append('\n'); break;
                    case 'r': sb.Append('\r'); break;
                    case 't': sb.Append('\t'); break;
                    case 'b': sb.Append('\b'); break;
                    case 'f': sb.Append('\f'); break;
                    case 'u':
                        char[] hex = new char[4];
                        if (reader.Read(hex, 0, 4) != 4)
                            throw Error("bad \\u escape");
                        sb.Append((char)int.Parse(new string(hex), NumberStyles.HexNumber));
                        break;
                    case -1: throw Error("unterminated string");
                    default: sb.Append((char)c); break;
                }
            }
        }

        private void Enter()
        {
            if (++depth > maximumDepth)
                throw Error("maximum depth " + maximumDepth + " exceeded");
        }

        private void SkipWhiteSpace()
        {
            while (reader.Peek() != -1 && char.IsWhiteSpace((char)reader.Peek()))
                reader.Read();
        }

        private bool EndOrSeparator(char end)
        {
            int c = reader.Read();
            if (c == end)
                return true;
            if (c != ',')
                throw Error("expected ',' or '" + end + "' but found " + Describe(c));
            return false;
        }

        private void Expect(char expected)
        {
            int c = reader.Read();
            if (c != expected)
                throw Error("expected '" + expected + "' but found " + Describe(c));
        }

        private void ExpectWord(string word)
        {
            foreach (char ch in word)
                Expect(ch);
        }

        private static string Describe(int c)
        {
            return c == -1 ? "end of input" : "'" + (char)c + "'";
        }

        private static FormatException Error(string message)
        {
            return new FormatException("JSON: " + message);
        }

        public void Dispose()
        {
            if (ownsReader)
                reader.Dispose();
        }
    }
}
