// Stand-in for Infragistics: UltraGridDocumentExporter, writes the grid's rows as text lines to a plain PDF or XPS document.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Security;
using System.Text;

namespace Infragistics.Win.UltraWinGrid.DocumentExport
{
    public enum GridExportFileFormat { Pdf, Xps }

    public class UltraGridDocumentExporter : Component
    {
        private const int LinesPerPage = 50;

        public UltraGridDocumentExporter(IContainer container)
        {
            if (container != null)
                container.Add(this);
        }

        public void Export(UltraGrid grid, string fileName, GridExportFileFormat format)
        {
            List<string> lines = new List<string>();
            if (grid.DisplayLayout.Bands.Count > 0)
            {
                List<string> head = new List<string>();
                foreach (UltraGridColumn c in grid.DisplayLayout.Bands[0].Columns.Visible())
                    head.Add(c.Header.Caption);
                lines.Add(string.Join(" | ", head.ToArray()));
                AddRows(grid.Rows, lines, "");
            }
            if (format == GridExportFileFormat.Xps)
                WriteXps(fileName, lines);
            else
                WritePdf(fileName, lines);
        }

        private static void AddRows(RowsCollection rows, List<string> lines, string indent)
        {
            foreach (UltraGridRow r in rows.VisibleRows())
            {
                List<string> cells = new List<string>();
                foreach (UltraGridColumn c in r.Band.Columns.Visible())
                    cells.Add(r.GetCellValue(c) is Image ? "" : c.FormatValue(r.GetCellValue(c)));
                lines.Add(indent + string.Join(" | ", cells.ToArray()));
                foreach (RowsCollection child in r.ChildRowsCollections())
                    AddRows(child, lines, indent + "    ");
            }
        }

        private static void WritePdf(string fileName, List<string> lines)
        {
            List<string> objects = new List<string>();
            int pages = Math.Max(1, (lines.Count + LinesPerPage - 1) / LinesPerPage);
            StringBuilder kids = new StringBuilder();
            for (int p = 0; p < pages; p++)
                kids.Append(4 + p * 2).Append(" 0 R ");
            objects.Add("<< /Type /Catalog /Pages 2 0 R >>");
            objects.Add("<< /Type /Pages /Kids [" + kids + "] /Count " + pages + " >>");
            objects.Add("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>");
            for (int p = 0; p < pages; p++)
            {
                StringBuilder s = new StringBuilder("BT /F1 9 Tf 30 560 Td 11 TL\n");
                for (int i = p * LinesPerPage; i < lines.Count && i < (p + 1) * LinesPerPage; i++)
                    s.Append("(").Append(lines[i].Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)")).Append(") '\n");
                s.Append("ET");
                objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 842 595] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (5 + p * 2) + " 0 R >>");
                objects.Add("<< /Length " + Encoding.GetEncoding(1252).GetByteCount(s.ToString()) + " >>\nstream\n" + s + "\nendstream");
            }
            using (FileStream f = File.Create(fileName))
            {
                Encoding enc = Encoding.GetEncoding(1252);
                List<long> offsets = new List<long>();
                Action<string> write = t => { byte[] b = enc.GetBytes(t); f.Write(b, 0, b.Length); };
                write("%PDF-1.4\n");
                for (int i = 0; i < objects.Count; i++)
                {
                    offsets.Add(f.Position);
                    write((i + 1) + " 0 obj\n" + objects[i] + "\nendobj\n");
                }
                long xref = f.Position;
                write("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n");
                foreach (long o in offsets)
                    write(o.ToString("D10") + " 00000 n \n");
                write("trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            }
        }

        // A package of one fixed document with a page of LinesPerPage glyph lines each, in a TrueType font embedded beside them.
        private static void WriteXps(string fileName, List<string> lines)
        {
            const string Xps = "http://schemas.microsoft.com/xps/2005/06";
            string fontFile = FontFile();
            int pages = Math.Max(1, (lines.Count + LinesPerPage - 1) / LinesPerPage);
            using (ZipArchive zip = new ZipArchive(File.Create(fileName), ZipArchiveMode.Create))
            {
                Action<string, string> part = (name, text) =>
                {
                    using (StreamWriter w = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false)))
                        w.Write(text);
                };
                part("[Content_Types].xml", "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\">" +
                    "<Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/>" +
                    "<Default Extension=\"fdseq\" ContentType=\"application/vnd.ms-package.xps-fixeddocumentsequence+xml\"/>" +
                    "<Default Extension=\"fdoc\" ContentType=\"application/vnd.ms-package.xps-fixeddocument+xml\"/>" +
                    "<Default Extension=\"fpage\" ContentType=\"application/vnd.ms-package.xps-fixedpage+xml\"/>" +
                    "<Default Extension=\"ttf\" ContentType=\"application/vnd.ms-opentype\"/></Types>");
                part("_rels/.rels", Relationship(Xps + "/fixedrepresentation", "/FixedDocumentSequence.fdseq"));
                part("FixedDocumentSequence.fdseq", "<FixedDocumentSequence xmlns=\"" + Xps + "\"><DocumentReference Source=\"/Documents/1/FixedDocument.fdoc\"/></FixedDocumentSequence>");
                StringBuilder doc = new StringBuilder("<FixedDocument xmlns=\"" + Xps + "\">");
                for (int p = 1; p <= pages; p++)
                {
                    doc.Append("<PageContent Source=\"/Documents/1/Pages/" + p + ".fpage\"/>");
                    // A4 landscape in 1/96 inch, 9 pt text on 11 pt lines as in the PDF.
                    StringBuilder page = new StringBuilder("<FixedPage xmlns=\"" + Xps + "\" Width=\"1122.5\" Height=\"793.7\" xml:lang=\"und\">");
                    for (int i = (p - 1) * LinesPerPage; i < lines.Count && i < p * LinesPerPage; i++)
                        if (lines[i].Length > 0)
                            page.AppendFormat(CultureInfo.InvariantCulture, "<Glyphs Fill=\"#FF000000\" FontUri=\"/Resources/Font.ttf\" FontRenderingEmSize=\"12\" OriginX=\"40\" OriginY=\"{0:0.##}\" UnicodeString=\"{1}{2}\"/>",
                                48 + (i % LinesPerPage) * 14.67, lines[i].StartsWith("{") ? "{}" : "", SecurityElement.Escape(lines[i]));
                    part("Documents/1/Pages/" + p + ".fpage", page + "</FixedPage>");
                    part("Documents/1/Pages/_rels/" + p + ".fpage.rels", Relationship(Xps + "/required-resource", "/Resources/Font.ttf"));
                }
                part("Documents/1/FixedDocument.fdoc", doc + "</FixedDocument>");
                using (Stream font = zip.CreateEntry("Resources/Font.ttf").Open())
                using (FileStream f = File.OpenRead(fontFile))
                    f.CopyTo(font);
            }
        }

        private static string Relationship(string type, string target)
        {
            return "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"R0\" Type=\"" + type + "\" Target=\"" + target + "\"/></Relationships>";
        }

        // DejaVu Sans (Debian's fontconfig brings it), Arial on Windows, else the first TrueType font of the font folders.
        private static string FontFile()
        {
            foreach (string name in new string[] { "DejaVuSans.ttf", "arial.ttf", "*.ttf" })
                foreach (string dir in new string[] { Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "/usr/share/fonts" })
                    if (dir.Length > 0 && Directory.Exists(dir))
                        foreach (string f in Directory.GetFiles(dir, name, SearchOption.AllDirectories))
                            return f;
            throw new FileNotFoundException("No TrueType font for the XPS glyphs");
        }
    }
}
