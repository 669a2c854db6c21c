// Stand-in for ICSharpCode.TextEditor: syntax colouring read from .xshd definition files (spans, keywords, digits).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Xml;

namespace ICSharpCode.TextEditor.Document
{
    public class FileSyntaxModeProvider
    {
        private readonly string directory;
        private readonly List<string[]> syntaxModes = new List<string[]>();

        public FileSyntaxModeProvider(string directory)
        {
            this.directory = directory;
            UpdateSyntaxModeList();
        }

        // Each mode is { file, name, extensions }; SyntaxModes.xml lists them, else every .xshd is read.
        internal List<string[]> SyntaxModes { get { return syntaxModes; } }

        internal void UpdateSyntaxModeList()
        {
            syntaxModes.Clear();
            string list = Path.Combine(directory, "SyntaxModes.xml");
            if (File.Exists(list))
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(list);
                foreach (XmlElement mode in doc.GetElementsByTagName("Mode"))
                    syntaxModes.Add(new string[] { Path.Combine(directory, mode.GetAttribute("file")), mode.GetAttribute("name"), mode.GetAttribute("extensions") });
            }
            else
            {
                foreach (string file in Directory.GetFiles(directory, "*.xshd"))
                    syntaxModes.Add(new string[] { file, null, null });
            }
        }
    }

    public class HighlightingManager
    {
        private static readonly HighlightingManager manager = new HighlightingManager();
        private readonly List<FileSyntaxModeProvider> providers = new List<FileSyntaxModeProvider>();
        private readonly List<Highlighter> highlighters = new List<Highlighter>();

        public static HighlightingManager Manager { get { return manager; } }

        public void AddSyntaxModeFileProvider(FileSyntaxModeProvider provider)
        {
            providers.Add(provider);
            Load(provider);
        }

        public void ReloadSyntaxModes()
        {
            highlighters.Clear();
            foreach (FileSyntaxModeProvider provider in providers)
            {
                provider.UpdateSyntaxModeList();
                Load(provider);
            }
        }

        private void Load(FileSyntaxModeProvider provider)
        {
            foreach (string[] mode in provider.SyntaxModes)
            {
                Highlighter h = Highlighter.Load(mode[0]);
                if (!string.IsNullOrEmpty(mode[1]))
                    h.Name = mode[1];
                if (!string.IsNullOrEmpty(mode[2]))
                    h.Extensions = mode[2].ToLowerInvariant().Split(';', '|');
                highlighters.RemoveAll(delegate(Highlighter o) { return o.Name == h.Name; });
                highlighters.Add(h);
            }
        }

        internal Highlighter FindHighlighter(string name)
        {
            return highlighters.Find(delegate(Highlighter h) { return string.Equals(h.Name, name, StringComparison.OrdinalIgnoreCase); });
        }

        internal Highlighter FindHighlighterForFile(string fileName)
        {
            string ext = Path.GetExtension(fileName).ToLowerInvariant();
            return highlighters.Find(delegate(Highlighter h) { return Array.IndexOf(h.Extensions, ext) >= 0; });
        }
    }

    internal class HighlightColor
    {
        public Color Color = Color.Black;
        public bool Bold;
        public bool Italic;

        public static HighlightColor Read(XmlElement el, HighlightColor fallback)
        {
            HighlightColor c = new HighlightColor();
            c.Color = el.HasAttribute("color") ? ParseColor(el.GetAttribute("color")) : fallback.Color;
            c.Bold = el.GetAttribute("bold") == "true";
            c.Italic = el.GetAttribute("italic") == "true";
            return c;
        }

        public static Color ParseColor(string s)
        {
            if (s.StartsWith("SystemColors."))
            {
                PropertyInfo p = typeof(SystemColors).GetProperty(s.Substring(13));
                return p != null ? (Color)p.GetValue(null, null) : Color.Black;
            }
            return ColorTranslator.FromHtml(s);
        }
    }

    internal class HighlightSpan
    {
        public string Begin;
        public string End;
        public bool StopAtEol;
        public char Escape;
        public HighlightColor Color;
    }

    internal struct HighlightToken
    {
        public int Start;
        public int Length;
        public HighlightColor Color;
    }

    internal class Highlighter
    {
        public string Name;
        public string[] Extensions = new string[0];
        public HighlightColor Default = new HighlightColor();
        public Color BackColor = Color.White;
        public HighlightColor Digits;
        public bool IgnoreCase;
        public string Delimiters = "";
        public readonly List<HighlightSpan> Spans = new List<HighlightSpan>();
        public readonly Dictionary<string, HighlightColor> Keywords = new Dictionary<string, HighlightColor>();

        public static Highlighter Load(string file)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            XmlElement root = doc.DocumentElement;
            Highlighter h = new Highlighter();
            h.Name = root.GetAttribute("name");
            h.Extensions = root.GetAttribute("extensions").ToLowerInvariant().Split(';', '|');
            XmlElement def = root.SelectSingleNode("Environment/Default") as XmlElement;
            if (def != null)
            {
                h.Default = HighlightColor.Read(def, h.Default);
                if (def.HasAttribute("bgcolor"))
                    h.BackColor = HighlightColor.ParseColor(def.GetAttribute("bgcolor"));
            }
            XmlElement digits = root.SelectSingleNode("Digits") as XmlElement;
            if (digits != null)
                h.Digits = HighlightColor.Read(digits, h.Default);
            XmlElement ruleSet = root.SelectSingleNode("RuleSets/RuleSet[not(@name)]") as XmlElement ?? root.SelectSingleNode("RuleSets/RuleSet") as XmlElement;
            if (ruleSet == null)
                return h;
            h.IgnoreCase = ruleSet.GetAttribute("ignorecase") == "true";
            XmlNode delimiters = ruleSet.SelectSingleNode("Delimiters");
            if (delimiters != null)
                h.Delimiters = delimiters.InnerText;
            foreach (XmlElement span in ruleSet.SelectNodes("Span"))
            {
                HighlightSpan s = new HighlightSpan();
                s.Begin = span.SelectSingleNode("Begin").InnerText;
                XmlNode end = span.SelectSingleNode("End");
                s.End = end != null ? end.InnerText : "";
                s.StopAtEol = span.GetAttribute("stopateol") == "true" || s.End.Length == 0;
                s.Escape = span.GetAttribute("escapecharacter").Length > 0 ? span.GetAttribute("escapecharacter")[0] : '\0';
                s.Color = HighlightColor.Read(span, h.Default);
                h.Spans.Add(s);
            }
            foreach (XmlElement keywords in ruleSet.SelectNodes("KeyWords"))
            {
                HighlightColor c = HighlightColor.Read(keywords, h.Default);
                foreach (XmlElement key in keywords.SelectNodes("Key"))
                    h.Keywords[h.IgnoreCase ? key.GetAttribute("word").ToLowerInvariant() : key.GetAttribute("word")] = c;
            }
            return h;
        }

        private bool Matches(string line, int pos, string s)
        {
            return s.Length > 0 && string.Compare(line, pos, s, 0, s.Length, IgnoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal) == 0;
        }

        // Where the span ends on this line (just after its End), or -1 when it goes on.
        private int FindSpanEnd(HighlightSpan span, string line, int pos)
        {
            if (span.End.Length == 0)
                return -1;
            for (int i = pos; i < line.Length; i++)
            {
                if (span.Escape != '\0' && line[i] == span.Escape && span.Escape != span.End[0])
                {
                    i++;
                    continue;
                }
                if (Matches(line, i, span.End))
                    return i + span.End.Length;
            }
            return -1;
        }

        // Splits one line into coloured tokens; state is the span still open from the line before (-1 none).
        public List<HighlightToken> Tokenize(string line, ref int state)
        {
            List<HighlightToken> tokens = new List<HighlightToken>();
            int pos = 0;
            if (state >= 0)
            {
                HighlightSpan span = Spans[state];
                int end = FindSpanEnd(span, line, 0);
                Add(tokens, 0, end < 0 ? line.Length : end, span.Color);
                if (end < 0)
                    return tokens;
                pos = end;
                state = -1;
            }
            while (pos < line.Length)
            {
                int spanIndex = Spans.FindIndex(delegate(HighlightSpan s) { return Matches(line, pos, s.Begin); });
                if (spanIndex >= 0)
                {
                    HighlightSpan span = Spans[spanIndex];
                    int end = FindSpanEnd(span, line, pos + span.Begin.Length);
                    Add(tokens, pos, (end < 0 ? line.Length : end) - pos, span.Color);
                    if (end < 0)
                    {
                        if (!span.StopAtEol)
                            state = spanIndex;
                        return tokens;
                    }
                    pos = end;
                    continue;
                }
                char c = line[pos];
                if (char.IsWhiteSpace(c) || Delimiters.IndexOf(c) >= 0)
                {
                    Add(tokens, pos, 1, Default);
                    pos++;
                    continue;
                }
                int start = pos;
                while (pos < line.Length && !char.IsWhiteSpace(line[pos]) && Delimiters.IndexOf(line[pos]) < 0)
                    pos++;
                string word = line.Substring(start, pos - start);
                HighlightColor color;
                if (!Keywords.TryGetValue(IgnoreCase ? word.ToLowerInvariant() : word, out color))
                    color = Digits != null && char.IsDigit(word[0]) ? Digits : Default;
                Add(tokens, start, pos - start, color);
            }
            return tokens;
        }

        private static void Add(List<HighlightToken> tokens, int start, int length, HighlightColor color)
        {
            if (length <= 0)
                return;
            if (tokens.Count > 0 && tokens[tokens.Count - 1].Color == color && tokens[tokens.Count - 1].Start + tokens[tokens.Count - 1].Length == start)
            {
                HighlightToken last = tokens[tokens.Count - 1];
                last.Length += length;
                tokens[tokens.Count - 1] = last;
                return;
            }
            HighlightToken t = new HighlightToken();
            t.Start = start;
            t.Length = length;
            t.Color = color;
            tokens.Add(t);
        }
    }
}
