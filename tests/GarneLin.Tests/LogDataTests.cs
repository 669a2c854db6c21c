using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using LogData;
using NPOI.HSSF.UserModel;
using Xunit;

namespace GarneLin.Tests
{
    public class LogDataTests : IDisposable
    {
        static readonly string Log1 =
            "<log type=\"Session\" name=\"Run1\" at=\"2026-12-14 10:00:00\"/>\n" +
            "<log type=\"Test\" name=\"Login\" at=\"2026-12-14 10:00:01\"/>\n" +
            "<log type=\"Assert\" name=\"Title\" status=\"Pass\" comment=\"title ok\" at=\"2026-12-14 10:00:02\"><data type=\"image\">" + Png() + "</data></log>\n" +
            "<log type=\"Assert\" name=\"Button\" status=\"Fail\" comment=\"button missing\" at=\"2026-12-14 10:00:03\"/>\n" +
            "<log type=\"Message\" name=\"Note\" at=\"2026-12-14 10:00:04\"><data type=\"link\" text=\"Docs\" url=\"http://localhost/docs\"/></log>\n" +
            "<log type=\"Test\" closed=\"1\" status=\"Pass\"/>\n" +
            "<log type=\"Test\" name=\"Search\" at=\"2026-12-14 10:00:06\"/>\n" +
            "<log type=\"Assert\" name=\"Results\" status=\"Pass\" at=\"2026-12-14 10:00:07\"/>\n" +
            "<log type=\"Test\" closed=\"1\" status=\"Pass\"/>\n";
        const string Log2 =
            "<log type=\"Test\" name=\"Login\" at=\"2026-12-15 10:00:01\"/>\n" +
            "<log type=\"Assert\" name=\"Button\" status=\"Pass\" at=\"2026-12-15 10:00:03\"/>\n" +
            "<log type=\"Test\" closed=\"1\" status=\"Pass\"/>\n" +
            "<log type=\"Test\" name=\"Search\" at=\"2026-12-15 10:00:06\"/>\n" +
            "<log type=\"Assert\" name=\"Results\" status=\"Fail\" at=\"2026-12-15 10:00:07\"/>\n" +
            "<log type=\"Test\" closed=\"1\" status=\"Pass\"/>\n" +
            "<log type=\"Test\" name=\"Logout\" at=\"2026-12-15 10:00:08\"/>\n";

        static string Png()
        {
            using (Bitmap b = new Bitmap(20, 12))
            using (MemoryStream m = new MemoryStream())
            {
                b.Save(m, System.Drawing.Imaging.ImageFormat.Png);
                return Convert.ToBase64String(m.ToArray());
            }
        }

        readonly string dir = Path.Combine(Path.GetTempPath(), "logdata" + Guid.NewGuid().ToString("N"));
        readonly Form form = new Form();

        public LogDataTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            form.Dispose();
            Directory.Delete(dir, true);
        }

        string Write(string name, string text)
        {
            string path = Path.Combine(dir, name);
            File.WriteAllText(path, text);
            return path;
        }

        LogDataViewer Viewer(LogDataViewer.ReportLayoutType layout)
        {
            LogDataViewer v = new LogDataViewer();
            v.ReportLayout = layout;
            form.Controls.Add(v);
            form.Show();
            Assert.True(v.LoadLogFile(Write("run1.xml", Log1)));
            return v;
        }

        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        [Fact]
        public void PlainViewListsEntriesWithComputedStatusAndSummary()
        {
            UltraGrid g = Viewer(LogDataViewer.ReportLayoutType.Plain).logUltraGrid;
            Assert.Equal(6, g.Rows.Count);
            Assert.Equal("Login", g.Rows[0].Cells["name"].Value);
            Assert.Equal("Fail", g.Rows[0].Cells["status"].Value);
            Assert.Equal(Color.Red, g.Rows[0].Appearance.ForeColor);
            Assert.Equal("Test Fail\n\nTotal:6 Pass:3 Fail:2 Info:0", g.Rows.SummaryValues[0].Value);
        }

        [Fact]
        public void LinkDataEntryIsAChildRowStyledAsLink()
        {
            UltraGrid g = Viewer(LogDataViewer.ReportLayoutType.Plain).logUltraGrid;
            UltraGridRow note = g.Rows[3];
            UltraGridBand linkBand = g.DisplayLayout.Bands["#Plain_link"];
            UltraGridRow link = note.GetChildRows(linkBand)[0];
            Assert.Equal("Docs", link.Cells["Link"].Value);
            Assert.Equal(Color.Blue, linkBand.Columns["Link"].CellAppearance.ForeColor);
        }

        [Fact]
        public void HierarchicalViewNestsEntries()
        {
            UltraGrid g = Viewer(LogDataViewer.ReportLayoutType.Hierarchical).logUltraGrid;
            Assert.Equal(2, g.Rows.Count);
            RowsCollection children = g.Rows[0].GetChildRows(g.DisplayLayout.Bands["Level1"]);
            Assert.Equal(new[] { "Title", "Button", "Note" }, new[] { children[0].Cells["name"].Value, children[1].Cells["name"].Value, children[2].Cells["name"].Value });
            Assert.True(g.Rows[0].Expanded);
        }

        [Fact]
        public void TestWithAnImageKeepsItsChildrenAfterANestedRequirement()
        {
            LogDataViewer v = new LogDataViewer();
            v.ReportLayout = LogDataViewer.ReportLayoutType.Hierarchical;
            form.Controls.Add(v);
            form.Show();
            Assert.True(v.LoadLogFile(Write("nested.xml",
                "<log type=\"Test\" name=\"Outer\" at=\"2026-12-14 10:00:01\"><data type=\"image\">" + Png() + "</data></log>\n" +
                "<log type=\"Req\" name=\"Inner\" at=\"2026-12-14 10:00:02\"/>\n" +
                "<log type=\"Assert\" name=\"A1\" status=\"Pass\" at=\"2026-12-14 10:00:03\"/>\n" +
                "<log type=\"Req\" closed=\"1\" status=\"Pass\"/>\n" +
                "<log type=\"Assert\" name=\"A2\" status=\"Pass\" at=\"2026-12-14 10:00:04\"/>\n" +
                "<log type=\"Test\" closed=\"1\" status=\"Pass\"/>\n")));
            UltraGrid g = v.logUltraGrid;
            Assert.Equal(1, g.Rows.Count);
            RowsCollection children = g.Rows[0].GetChildRows(g.DisplayLayout.Bands["Level1"]);
            Assert.Equal(new object[] { "Inner", "A2" }, children.Cast<UltraGridRow>().Select(r => r.Cells["name"].Value));
        }

        [Fact]
        public void ColumnHiddenInTheChooserHidesInChildRowsToo()
        {
            LogDataViewer v = Viewer(LogDataViewer.ReportLayoutType.Hierarchical);
            v.ChooseColumns();
            CheckedListBox list = (CheckedListBox)Field<UltraGridColumnChooser>(v, "ultraGridColumnChooser").Controls[0];
            list.SetItemChecked(list.FindStringExact("Comment"), false);
            v.logUltraGrid.Refresh();
            DataGridView view = (DataGridView)v.logUltraGrid.Controls[0];
            Func<string, int> col = h => view.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == h).Index;
            DataGridViewRow button = view.Rows.Cast<DataGridViewRow>().Single(r => "Button".Equals(r.Cells[col("Name")].Value));
            Assert.Equal("Fail", button.Cells[col("Status")].Value);
        }

        [Fact]
        public void LayoutSavedAndLoadedBack()
        {
            LogDataViewer v = Viewer(LogDataViewer.ReportLayoutType.Plain);
            string name = "test" + Guid.NewGuid().ToString("N");
            v.logUltraGrid.DisplayLayout.Bands[0].Columns["comment"].Hidden = true;
            v.SaveLayout(name);
            try
            {
                v.ResetLayout();
                Assert.False(v.logUltraGrid.DisplayLayout.Bands[0].Columns["comment"].Hidden);
                v.CurrentLayout = name;
                Assert.True(v.logUltraGrid.DisplayLayout.Bands[0].Columns["comment"].Hidden);
                Assert.Contains(name, v.Layouts);
            }
            finally
            {
                v.RemoveLayout(name);
            }
        }

        [Fact]
        public void ExcelExportWritesTheRows()
        {
            LogDataViewer v = Viewer(LogDataViewer.ReportLayoutType.Plain);
            string file = Path.Combine(dir, "out.xls");
            Field<Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter>(v, "ultraGridExcelExporter").Export(v.logUltraGrid, file);
            using (FileStream f = File.OpenRead(file))
            {
                HSSFWorkbook book = new HSSFWorkbook(f);
                NPOI.SS.UserModel.ISheet sheet = book.GetSheetAt(0);
                Assert.Single(book.GetAllPictures());
                Assert.Equal("Name", sheet.GetRow(0).GetCell(1).StringCellValue);
                Assert.Equal("Login", sheet.GetRow(1).GetCell(1).StringCellValue);
                Assert.Equal("Fail", sheet.GetRow(1).GetCell(5).StringCellValue);
            }
        }

        [Fact]
        public void CompareGivesImprovedDamagedAddedLost()
        {
            LogCompareViewer v = new LogCompareViewer();
            form.Controls.Add(v);
            form.Show();
            Control path = Field<Control>(v, "ultraComboEditorPath");
            foreach (string log in new[] { Write("a.xml", Log1), Write("b.xml", Log2) })
            {
                path.Text = log;
                Field<Button>(v, "ultraButtonAddLog").PerformClick();
            }
            Field<Button>(v, "ultraButtonShowComparison").PerformClick();
            UltraGrid g = Field<UltraGrid>(v, "logUltraGrid");
            string result = "";
            foreach (UltraGridRow r in g.Rows)
                result += r.Cells["Item"].Value + ":" + r.Cells["Progress"].Value + "/" + r.Cells["New"].Value + " ";
            Assert.Equal("Login:Improved/Same Login.Button:Improved/Same Login.Note:Damaged/Lost Login.Title:Damaged/Lost Logout:Fail/Added Search:Damaged/Same Search.Results:Damaged/Same ", result);
        }

        [Fact]
        public void RemarkEditedInTheExecutionLogIsSaved()
        {
            LogCompareViewer v = new LogCompareViewer();
            form.Controls.Add(v);
            form.Show();
            string log = Write("ses.log", "1|~^~|x|~^~|12/14/2026|~^~|10:00:01.000|~^~|Pass|~^~|x|~^~|Login|~^~|ok\n");
            // As LoadExecutionLog binds it (whose summary on a second band finds no Status column there).
            UltraGrid g = Field<UltraGrid>(v, "logUltraGrid");
            g.DataSource = LogDataLoader.LoadSESSession(log).entries;
            g.Refresh();
            DataGridView view = (DataGridView)g.Controls[0];
            view.CurrentCell = view.Rows[0].Cells.Cast<DataGridViewCell>().Single(c => c.OwningColumn.HeaderText == "Remark");
            Assert.True(view.BeginEdit(true));
            view.EditingControl.Text = "seen";
            view.EndEdit();
            Assert.Equal("Login=seen", File.ReadAllText(log + ".comments.txt").Trim());
        }

        [Fact]
        public void UnclosedTestFailsAsTerminated()
        {
            LogSession s = new LogDataLoader().LoadGMSession(Write("c.xml", Log2));
            LogEntry logout = s.entries[s.entries.Count - 1];
            Assert.Equal(LogStatus.Fail, logout.Status);
            Assert.StartsWith("Unexpectedly terminated", logout.Comment);
        }
    }
}
