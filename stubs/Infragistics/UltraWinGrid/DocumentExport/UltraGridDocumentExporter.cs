// Stand-in for Infragistics: UltraGridDocumentExporter, writes the grid's rows as text lines to a plain PDF (XPS is not supported).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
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
            if (format != GridExportFileFormat.Pdf)
                throw new NotSupportedException("Only PDF export is available");
            List<string> lines = new List<string>();
            if (grid.DisplayLayout.Bands.Count > 0)
            {
                List<string> head = new List<string>();
                foreach (UltraGridColumn c in grid.DisplayLayout.Bands[0].Columns.Visible())
                    head.Add(c.Header.Caption);
                lines.Add(string.Join(" | ", head.ToArray()));
                AddRows(grid.Rows, lines, "");
            }
            WritePdf(fileName, lines);
        }

        private static void AddRows(RowsCollection rows, List<string> lines, string indent)
        {
            foreach (UltraGridRow r in rows.VisibleRows())
            {
                List<string> cells = new List<string>();
                foreach (UltraGridColumn c in r.Band.Columns.Visible())
                    cells.Add(c.FormatValue(r.GetCellValue(c)));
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
    }
}
