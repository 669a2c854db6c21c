using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GarneLin.Editor;
using GarneLin.Test;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Xunit;

namespace GarneLin.Tests
{
	public partial class IdeTests
	{
		// Tests made here stay on disk, so the one left open and the recent list stay valid for later tests and starts.
		string jobs = Path.Combine(Path.GetTempPath(), "garnelin-ide-jobs", Guid.NewGuid().ToString("N"));

		// Creates a test through New Test and leaves it open.
		string OwnTest(string name)
		{
			if (form.CurrentTest.IsModified || form.CurrentTest.IsNew)
				Answer("MessageBoxForm", DialogResult.No);
			Answer("CreateTestForm", DialogResult.None, f =>
			{
				f.Controls.Find("ultraTextEditorFolder", true)[0].Text = jobs;
				f.Controls.Find("ultraTextEditorTestName", true)[0].Text = name;
				((IButtonControl)f.Controls.Find("ultraButtonCreate", true)[0]).PerformClick();
			});
			Command("New Test");
			return form.CurrentTest.TestPath;
		}

		// Types a path into the file dialog and presses its Open/Save button.
		static Action<Form> Choose(FileDialog dialog, string path)
		{
			return f =>
			{
				((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).Text = path;
				((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).PerformClick();
			};
		}

		void Call(object o, string method, params object[] args)
		{
			o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
		}

		UltraTreeNode TreeNode(string text)
		{
			Func<TreeNodesCollection, UltraTreeNode> find = null;
			find = nodes => nodes.Cast<UltraTreeNode>().Select(n => n.Text == text ? n : find(n.Nodes)).FirstOrDefault(n => n != null);
			return find(Field<UltraTree>(Field<TestTree>(form, "testTree"), "ultraTree").Nodes);
		}

		// Selects the node and clicks the item of the test tree's menu that carries that tag.
		void TreeCommand(string node, string menu, string tag)
		{
			TestTree tree = Field<TestTree>(form, "testTree");
			TreeNode(node).Selected = true;
			ToolStripItem item = Field<ContextMenuStrip>(tree, menu).Items.Cast<ToolStripItem>().First(i => "" + i.Tag == tag);
			Call(tree, menu + "_ItemClicked", null, new ToolStripItemClickedEventArgs(item));
		}

		static bool Closed(DockableControlPane pane)
		{
			return (bool)typeof(DockablePaneBase).GetField("Closed", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(pane);
		}

		[Fact]
		public void OpenTestDialogAndRecentListOpenTheChosenTest()
		{
			string first = OwnTest("First");
			string second = OwnTest("Second");
			Answer("DialogForm", DialogResult.None, Choose(Field<OpenFileDialog>(form, "openTestDialog"), first));
			Command("Open Test");
			Assert.Equal(first, form.CurrentTest.TestPath);

			ListTool mru = (ListTool)Field<UltraToolbarsManager>(form, "ultraToolbarsManager").Ribbon.ApplicationMenu.ToolAreaRight.Tools["MRU"];
			ListToolItem item = mru.ListToolItems.Cast<ListToolItem>().First(i => i.Text == second);
			Call(form, "ultraToolbarsManager_ToolClick", null, new ToolClickEventArgs(mru, item));
			Assert.Equal(second, form.CurrentTest.TestPath);
		}

		[Fact]
		public void RecentListLoadedAtStartShowsInTheMenuAndGrows()
		{
			string first = OwnTest("Recent");
			Call(form, "LoadMRU");
			ToolStripDropDownButton file = Field<UltraToolbarsDockArea>(form, "_MainForm_Toolbars_Dock_Area_Top").Controls.OfType<ToolStrip>().SelectMany(s => s.Items.OfType<ToolStripDropDownButton>()).First();
			file.ShowDropDown();
			Assert.Contains(first, file.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
			file.HideDropDown();
			string next = OwnTest("Recent2");
			Assert.StartsWith(next + ";" + first, File.ReadAllText(Path.Combine(MainForm.GetAppDataPath(), AltaTra.EngineSettings.DefaultMethodology + ".mru.txt")));
		}

		[Fact]
		public void RecentTestThatIsGoneIsDroppedAndTheOthersStay()
		{
			string kept = OwnTest("Kept");
			string gone = OwnTest("Gone");
			File.Delete(gone);
			ListTool mru = (ListTool)Field<UltraToolbarsManager>(form, "ultraToolbarsManager").Ribbon.ApplicationMenu.ToolAreaRight.Tools["MRU"];
			Answer("MessageBoxForm", DialogResult.OK);
			Call(form, "ultraToolbarsManager_ToolClick", null, new ToolClickEventArgs(mru, mru.ListToolItems.Cast<ListToolItem>().First(i => i.Text == gone)));
			Assert.Equal(kept, mru.ListToolItems.Cast<ListToolItem>().First().Text);
			Assert.DoesNotContain(gone, mru.ListToolItems.Cast<ListToolItem>().Select(i => i.Text));
		}

		[Fact]
		public void SaveAllWritesTestSettingsAndEditedScript()
		{
			string path = OwnTest("Saved");
			Assert.Same(form.CurrentTest, Field<PropertyGrid>(Field<TestSettings>(form, "testSettings"), "propertyGrid").SelectedObject);
			form.CurrentTest.CommandInterval = 250;
			SourceEditor editor = Editor<SourceEditor>(form.CurrentTest.GetScriptPath());
			ICSharpCode.TextEditor.TextEditorControl text = Field<ICSharpCode.TextEditor.TextEditorControl>(editor, "textEditorControl");
			text.Document.Replace(0, 0, "// edited\r\n");
			Command("SaveAll");
			Assert.Contains("<CommandInterval>250</CommandInterval>", File.ReadAllText(path));
			Assert.StartsWith("// edited", File.ReadAllText(form.CurrentTest.GetScriptPath()));
		}

		[Fact]
		public void ScriptSavedAsCopyLeavesTheScriptToAnEditorOfItsOwn()
		{
			OwnTest("ScriptCopy");
			string script = form.CurrentTest.GetScriptPath(), copy = Path.Combine(Path.GetDirectoryName(script), "Copy.js");
			SourceEditor editor = Editor<SourceEditor>(script);
			Answer("DialogForm", DialogResult.None, Choose(Field<SaveFileDialog>(editor, "saveFileDialog"), copy));
			Call(editor, "ultraToolbarsManager_ToolClick", null, new ToolClickEventArgs(Field<UltraToolbarsManager>(editor, "ultraToolbarsManager").Tools["SaveAs"], null));
			Assert.True(File.Exists(copy));
			Assert.NotSame(editor, DocumentManager.OpenFileInEditor(script, form.CurrentTest));
		}

		[Fact]
		public void SaveTestAsWritesTheCopyAndKeepsItOpen()
		{
			string path = OwnTest("Original");
			string copy = Path.Combine(Path.GetDirectoryName(path), "Copy.sstest");
			Answer("DialogForm", DialogResult.None, Choose(Field<SaveFileDialog>(form, "saveTestDialog"), copy));
			Command("SaveTestAs");
			Assert.Equal(copy, form.CurrentTest.TestPath);
			Assert.True(File.Exists(copy));
		}

		[Fact]
		public void ExitOfNewTestCancelledInSaveAsKeepsWindow()
		{
			OwnTest("Unsaved");
			form.CurrentTest.IsNew = true;
			Answer("MessageBoxForm", DialogResult.Yes);
			Answer("DialogForm", DialogResult.Cancel);
			Command("Exit");
			form.CurrentTest.IsNew = false;
			Assert.True(form.Visible);
		}

		[Fact]
		public void TestTreeAddsGroupOpensFileAndCreatesSubTest()
		{
			string path = OwnTest("Tree");
			Answer("PromptForString", DialogResult.None, f =>
			{
				f.Controls.Find("textBoxPrompt", true)[0].Text = "Data";
				((IButtonControl)f.Controls.Find("buttonOk", true)[0]).PerformClick();
			});
			TreeCommand("Scripts", "contextMenuStripGroup", "NewGroup");
			Assert.NotNull(form.CurrentTest.TestFiles.Groups[0].Groups.FirstOrDefault(g => g.Name == "Data"));

			form.CurrentTest.Save(path);
			DocumentManager.CloseAllDocuments();
			TreeCommand("Tree.user.js", "contextMenuStripFile", "OpenFile");
			Assert.NotNull(Editor<SourceEditor>(Path.Combine(jobs, "Tree", "Tree.user.js")));

			Answer("CreateDependentTestForm", DialogResult.None, f =>
			{
				f.Controls.Find("ultraTextEditorTestName", true)[0].Text = "Sub";
				((IButtonControl)f.Controls.Find("ultraButtonCreate", true)[0]).PerformClick();
			});
			TreeCommand("Scripts", "contextMenuStripGroup", "CreateSubTest");
			Assert.True(File.Exists(Path.Combine(jobs, "Tree", "Sub", "Sub.sstest")));
			Assert.NotNull(form.CurrentTest.TestFiles.FindFile(Path.Combine("Sub", "Sub.sstest"), true));
			Command("Save Test");
			OwnTest("Next");
		}

		[Fact]
		public void DroppedFilesOpenInTheirEditors()
		{
			string png = Path.Combine(dir, "dropped.png"), csv = Path.Combine(dir, "dropped.csv");
			new System.Drawing.Bitmap(2, 2).Save(png, System.Drawing.Imaging.ImageFormat.Png);
			File.WriteAllText(csv, "a,b\r\n1,2\r\n");
			DataObject data = new DataObject(DataFormats.FileDrop, new[] { png, csv });
			Call(form, "MainForm_DragDrop", form, new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
			Assert.NotNull(Editor<ImageEditor>(png));
			Assert.NotNull(Editor<SpreadSheetEditor>(csv));
		}

		[Fact]
		public void DataSheetThatCannotBeReadIsNotKeptOpen()
		{
			string xls = Path.Combine(dir, "broken.xls");
			File.WriteAllText(xls, "not a workbook");
			Answer("MessageBoxForm", DialogResult.OK);
			DocumentManager.OpenFileInEditor(xls, form.CurrentTest);
			Assert.DoesNotContain(DocumentManager.ActiveDocuments.Cast<DocumentEditor>(), d => d.TestFile.GetAbsolutePath() == xls);
			DocumentManager.SaveAllDocuments();
		}

		[Fact]
		public void PanesAutoHideAndShowAllWindowsBringsClosedOnesBack()
		{
			UltraDockManager dock = Field<UltraDockManager>(form, "ultraDockManager");
			DockableControlPane output = dock.ControlPanes[Field<OutputView>(form, "outputLogView")];
			ContextMenuStrip menu = Field<ContextMenuStrip>(form, "contextMenuDockablePane");
			menu.Items[0].Tag = output;
			Call(form, "autoHideToolStripMenuItem_Click", menu.Items[0], EventArgs.Empty);
			Assert.False(output.Pinned);
			Call(form, "autoHideToolStripMenuItem_Click", menu.Items[0], EventArgs.Empty);
			Assert.True(output.Pinned);

			output.Close();
			Command("ShowAllWindows");
			Assert.False(Closed(output));
		}

		[Fact]
		public void LayoutIsSavedAndLoadedBack()
		{
			UltraDockManager dock = Field<UltraDockManager>(form, "ultraDockManager");
			DockableControlPane output = dock.ControlPanes[Field<OutputView>(form, "outputLogView")];
			output.Close();
			Call(form, "SaveLayout");
			Command("ShowAllWindows");
			Call(form, "LoadLayout");
			Assert.True(Closed(output));
			Command("ShowAllWindows");
		}

		[Fact]
		public void CloseAllClosesEveryDocumentTab()
		{
			OwnTest("Tabs");
			Form[] open = DocumentManager.ActiveDocuments.Cast<Form>().ToArray();
			Assert.NotEmpty(open);
			Call(form, "OnCloseAllMenuItem", null, EventArgs.Empty);
			Assert.Empty(DocumentManager.ActiveDocuments);
			Assert.Empty(form.MdiChildren.Intersect(open));
		}

		[Fact]
		public void DebugCurrentStopsAtBreakpointStepsAndShowsLocalsWatchAndTooltip()
		{
			OwnTest("Debug");
			SourceEditor editor = Editor<SourceEditor>(form.CurrentTest.GetScriptPath());
			ICSharpCode.TextEditor.TextEditorControl text = Field<ICSharpCode.TextEditor.TextEditorControl>(editor, "textEditorControl");
			text.Document.Replace(0, text.Document.TextLength, "function add(a, b)\r\n{\r\n\tvar s = a + b;\r\n\treturn s;\r\n}\r\nvar x = add(2, 3);\r\n");
			Command("SaveAll");
			text.ActiveTextAreaControl.Caret.Line = 2;
			UltraToolbarsManager tools = Field<UltraToolbarsManager>(editor, "ultraToolbarsManager");
			Call(editor, "ultraToolbarsManager_ToolClick", null, new ToolClickEventArgs(tools.Tools["ToggleBreakpoint"], null));
			GarneLin.Debugger.Views.WatchView watchView = Field<GarneLin.Debugger.Views.WatchView>(form, "watchView");
			DataGridView watch = Field<DataGridView>(watchView, "grid");
			UltraTree locals = Field<UltraTree>(Field<GarneLin.Debugger.Views.LocalsView>(form, "localsView"), "ultraTree");
			GarneLin.Debugger.Debugger debugger = Field<GarneLin.Debugger.Debugger>(form, "debugger");
			try
			{
				Command("Debug Current");
				Until(() => locals.Nodes.Count > 0);
				watch.Rows.Insert(0, "a + b", "");
				Call(watchView, "grid_CellEndEdit", watch, new DataGridViewCellEventArgs(0, 0));
				Until(() => "5".Equals(watch.Rows[0].Cells[1].Value));
				Assert.Equal("add", locals.Nodes[0].Cells["Name"].Value);
				Assert.Equal("5", ((TooltipResolver)form).Resolve("a + b"));
				Command("Debug.StepOver");
				Until(() => ((TooltipResolver)form).Resolve("s") == "5");
			}
			finally
			{
				Command("Debug.Stop");
				Until(() => !debugger.Started);
			}
		}

		static void Until(Func<bool> done)
		{
			DateTime end = DateTime.Now.AddSeconds(10);
			while (!done() && DateTime.Now < end)
			{
				Application.DoEvents();
				System.Threading.Thread.Sleep(20);
			}
			Assert.True(done());
		}
	}
}
