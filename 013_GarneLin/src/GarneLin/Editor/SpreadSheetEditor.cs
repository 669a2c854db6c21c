using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

using GarneLin.Test;
using NPOI.SS.UserModel;

namespace GarneLin.Editor
{
    /// <summary>
    /// Data sheets: .csv as text, .xls/.xlsx through NPOI; a tab per sheet, each cell editable.
    /// </summary>
    public class SpreadSheetEditor : Form, DocumentEditor
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private List<CloseEventHandler> events_OnEditorClosed = new List<CloseEventHandler>();
        private TabControl tabSheets = new TabControl();
        private TestFile testFile;
        private IWorkbook workbook;

        public SpreadSheetEditor()
        {
            tabSheets.Dock = DockStyle.Fill;
            tabSheets.Alignment = TabAlignment.Bottom;
            Controls.Add(tabSheets);
            FormClosed += delegate { foreach (CloseEventHandler closeMethod in events_OnEditorClosed.ToArray()) closeMethod(this); };
        }

        private bool IsCsv
        {
            get { return testFile.GetExtension().ToLower() == ".csv"; }
        }

        private DataGridView AddSheet(string name, List<List<string>> rows)
        {
            DataGridView grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            int columns = 1;
            foreach (List<string> row in rows)
                columns = Math.Max(columns, row.Count);
            for (int c = 0; c < columns; c++)
                grid.Columns.Add("C" + c, CellReference(c));
            foreach (List<string> row in rows)
                grid.Rows.Add(row.ToArray());
            TabPage page = new TabPage(name);
            page.Controls.Add(grid);
            tabSheets.TabPages.Add(page);
            return grid;
        }

        private static string CellReference(int column)
        {
            string name = "";
            for (column++; column > 0; column = (column - 1) / 26)
                name = (char)('A' + (column - 1) % 26) + name;
            return name;
        }

        private static List<List<string>> ReadCsv(string text)
        {
            List<List<string>> rows = new List<List<string>>();
            List<string> row = new List<string>();
            StringBuilder cell = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < text.Length; i++)
            {
                char ch = text[i];
                if (quoted)
                {
                    if (ch == '"' && i + 1 < text.Length && text[i + 1] == '"') { cell.Append('"'); i++; }
                    else if (ch == '"') quoted = false;
                    else cell.Append(ch);
                }
                else if (ch == '"') quoted = true;
                else if (ch == ',') { row.Add(cell.ToString()); cell.Length = 0; }
                else if (ch == '\n' || ch == '\r')
                {
                    if (ch == '\r' && i + 1 < text.Length && text[i + 1] == '\n') i++;
                    row.Add(cell.ToString()); cell.Length = 0;
                    rows.Add(row); row = new List<string>();
                }
                else cell.Append(ch);
            }
            if (cell.Length > 0 || row.Count > 0)
            {
                row.Add(cell.ToString());
                rows.Add(row);
            }
            return rows;
        }

        private static string CsvField(string value)
        {
            if (value.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) < 0)
                return value;
            return "\"" + value.Replace("\"", "\"\"") + "\"";
        }

        private void Load(string path)
        {
            tabSheets.TabPages.Clear();
            if (IsCsv)
            {
                AddSheet(Path.GetFileNameWithoutExtension(path), ReadCsv(File.ReadAllText(path)));
                return;
            }
            using (FileStream fs = File.OpenRead(path))
            {
                workbook = WorkbookFactory.Create(fs);
            }
            DataFormatter formatter = new DataFormatter();
            for (int s = 0; s < workbook.NumberOfSheets; s++)
            {
                ISheet sheet = workbook.GetSheetAt(s);
                List<List<string>> rows = new List<List<string>>();
                for (int r = 0; r <= sheet.LastRowNum; r++)
                {
                    List<string> cells = new List<string>();
                    IRow row = sheet.GetRow(r);
                    for (int c = 0; row != null && c < row.LastCellNum; c++)
                        cells.Add(row.GetCell(c) == null ? "" : formatter.FormatCellValue(row.GetCell(c)));
                    rows.Add(cells);
                }
                AddSheet(sheet.SheetName, rows);
            }
        }

        private static string CellText(DataGridViewRow row, int c)
        {
            object value = row.Cells[c].Value;
            return value == null ? "" : value.ToString();
        }

        bool DocumentEditor.Open(Form parent, TestFile testFile)
        {
            this.testFile = testFile;
            MdiParent = parent;
            Text = testFile.Name;
            try
            {
                Load(testFile.GetAbsolutePath());
            }
            catch (Exception ex)
            {
                log.Error("Failed to open " + testFile.GetAbsolutePath(), ex);
                MessageBox.Show(ex.Message, "Open " + testFile.Name);
                return false;
            }
            Show();
            return true;
        }

        bool DocumentEditor.Save()
        {
            string path = testFile.GetAbsolutePath();
            if (IsCsv)
            {
                StringBuilder sb = new StringBuilder();
                foreach (DataGridViewRow row in ((DataGridView)tabSheets.TabPages[0].Controls[0]).Rows)
                {
                    if (row.IsNewRow)
                        continue;
                    List<string> fields = new List<string>();
                    for (int c = 0; c < row.Cells.Count; c++)
                        fields.Add(CsvField(CellText(row, c)));
                    sb.Append(string.Join(",", fields.ToArray()).TrimEnd(',')).Append("\r\n");
                }
                File.WriteAllText(path, sb.ToString());
                return true;
            }
            for (int s = 0; s < tabSheets.TabPages.Count; s++)
            {
                ISheet sheet = workbook.GetSheetAt(s);
                foreach (DataGridViewRow row in ((DataGridView)tabSheets.TabPages[s].Controls[0]).Rows)
                {
                    if (row.IsNewRow)
                        continue;
                    IRow xrow = sheet.GetRow(row.Index) ?? sheet.CreateRow(row.Index);
                    for (int c = 0; c < row.Cells.Count; c++)
                    {
                        string text = CellText(row, c);
                        ICell cell = xrow.GetCell(c);
                        DataFormatter formatter = new DataFormatter();
                        if (cell != null && formatter.FormatCellValue(cell) == text)
                            continue;
                        if (cell == null && text == "")
                            continue;
                        cell = cell ?? xrow.CreateCell(c);
                        double number;
                        if (double.TryParse(text, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out number))
                            cell.SetCellValue(number);
                        else
                            cell.SetCellValue(text);
                    }
                }
            }
            using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                workbook.Write(fs);
            }
            return true;
        }

        void DocumentEditor.SetActive()
        {
            if (MdiParent != null)
            {
                this.Activate();
            }
        }

        void DocumentEditor.GoTo(int x, int y)
        {
        }

        void DocumentEditor.Close()
        {
            Close();
        }

        TestFile DocumentEditor.TestFile
        {
            get { return testFile; }
        }

        event CloseEventHandler DocumentEditor.OnEditorClosed
        {
            add { events_OnEditorClosed.Add(value); }
            remove { events_OnEditorClosed.Remove(value); }
        }
    }
}
