using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using FindInFiles;
using GarneLin.Editor;
using GarneLin.Editor.FoldingStrategy;
using ICSharpCode.TextEditor;
using ICSharpCode.TextEditor.Document;
using ICSharpCode.TextEditor.Gui.CompletionWindow;
using Xunit;

namespace GarneLin.Tests
{
	public class GarneLinTests : IDisposable
	{
		const string Script = "function alpha()\n{\n\treturn 1;\n}\n\n/* two\n   lines */\nvar b = alpha() + alpha();\n//#region Helpers\nvar c = 1;\n//#endregion\n";

		Form mainForm = new Form();
		Form editorForm = new Form();
		TextEditorControl editor = new TextEditorControl();
		string dir = Path.Combine(Path.GetTempPath(), "GarneLinTests" + Guid.NewGuid().ToString("N"));

		// The editor sits in an MDI child as in the IDE; the dialogs centre on its third ancestor.
		public GarneLinTests()
		{
			Directory.CreateDirectory(dir);
			mainForm.IsMdiContainer = true;
			editorForm.MdiParent = mainForm;
			editor.Dock = DockStyle.Fill;
			editorForm.Controls.Add(editor);
			mainForm.Show();
			editorForm.Show();
			editor.Text = Script;
		}

		public void Dispose()
		{
			mainForm.Dispose();
			Directory.Delete(dir, true);
		}

		static T Find<T>(Control parent, string name) where T : Control
		{
			return (T)parent.Controls.Find(name, true)[0];
		}

		string Selected
		{
			get { return editor.ActiveTextAreaControl.SelectionManager.SelectedText; }
		}

		// Message boxes the dialogs end with are closed, and their text kept.
		List<string> CloseMessageBoxes(Action action)
		{
			List<string> texts = new List<string>();
			Timer timer = new Timer();
			timer.Interval = 100;
			timer.Tick += delegate
			{
				foreach (Form f in Application.OpenForms)
					if (f != mainForm && f != editorForm && f.Modal && !f.InvokeRequired)
					{
						foreach (Control c in f.Controls)
							texts.Add(c.Text);
						f.Close();
						break;
					}
			};
			timer.Start();
			action();
			timer.Dispose();
			return texts;
		}

		[Fact]
		public void FindNextSelectsOneMatchAfterAnother()
		{
			frmFind find = new frmFind();
			find.Init("alpha", editor);
			find.FindNext();
			Assert.Equal("alpha", Selected);
			Assert.Equal(9, editor.ActiveTextAreaControl.SelectionManager.SelectionCollection[0].Offset);
			find.FindNext();
			Assert.Equal(Script.IndexOf("alpha()", 20), editor.ActiveTextAreaControl.SelectionManager.SelectionCollection[0].Offset);
			find.FindNext();
			Assert.Equal(Script.LastIndexOf("alpha"), editor.ActiveTextAreaControl.SelectionManager.SelectionCollection[0].Offset);
		}

		[Fact]
		public void FindNextInSelectionGoesOnToTheNextMatch()
		{
			editor.ActiveTextAreaControl.SelectionManager.SetSelection(editor.Document.OffsetToPosition(Script.IndexOf("var b")), editor.Document.OffsetToPosition(Script.IndexOf("//#region")));
			frmFind find = new frmFind();
			find.Init("", editor);
			Find<CheckBox>(find, "ultraCheckSearchInSelection").Checked = true;
			Find<Control>(find, "ultraTextSearchTerm").Text = "alpha";
			find.FindNext();
			find.FindNext();
			Assert.Equal(Script.LastIndexOf("alpha"), editor.ActiveTextAreaControl.SelectionManager.SelectionCollection[0].Offset);
		}

		[Fact]
		public void FindOpenedAgainKeepsSearchingInTheSelection()
		{
			frmFind find = new frmFind();
			find.Init("", editor);
			editor.ActiveTextAreaControl.SelectionManager.SetSelection(editor.Document.OffsetToPosition(Script.IndexOf("var b")), editor.Document.OffsetToPosition(Script.IndexOf("//#region")));
			find.Init("", editor);
			Find<CheckBox>(find, "ultraCheckSearchInSelection").Checked = true;
			Find<Control>(find, "ultraTextSearchTerm").Text = "alpha";
			find.FindNext();
			Assert.True(Find<CheckBox>(find, "ultraCheckSearchInSelection").Checked);
		}

		[Fact]
		public void ReplaceAllRewritesEveryMatch()
		{
			frmReplace replace = new frmReplace(editor);
			replace.Show();
			Find<Control>(replace, "ultraTextSearchTerm").Text = "alpha";
			Find<Control>(replace, "ultraTextReplacementText").Text = "gamma";
			List<string> messages = CloseMessageBoxes(delegate { ((IButtonControl)Find<Control>(replace, "ultraButtonReplaceAll")).PerformClick(); });
			Assert.Equal(Script.Replace("alpha", "gamma"), editor.Text);
			Assert.Single(messages);
			editor.Undo();
			Assert.Contains("alpha", editor.Text);
		}

		[Fact]
		public void ReplaceOpenedAgainKeepsSearchingInTheSelection()
		{
			editor.ActiveTextAreaControl.SelectionManager.SetSelection(editor.Document.OffsetToPosition(Script.IndexOf("var b")), editor.Document.OffsetToPosition(Script.IndexOf("//#region")));
			new frmReplace(editor).Dispose();
			frmReplace replace = new frmReplace(editor);
			replace.Show();
			Find<Control>(replace, "ultraTextSearchTerm").Text = "alpha";
			((IButtonControl)Find<Control>(replace, "ultraButtonFindNext")).PerformClick();
			Assert.True(Find<CheckBox>(replace, "ultraCheckReplaceInSelection").Checked);
		}

		[Fact]
		public void ReplaceChangesTheFoundMatchOnly()
		{
			frmReplace replace = new frmReplace(editor);
			replace.Show();
			Find<Control>(replace, "ultraTextSearchTerm").Text = "alpha";
			Find<Control>(replace, "ultraTextReplacementText").Text = "gamma";
			IButtonControl replaceButton = (IButtonControl)Find<Control>(replace, "ultraButtonReplace");
			replaceButton.PerformClick();
			replaceButton.PerformClick();
			Assert.Equal("function gamma()", editor.Text.Substring(0, 16));
			Assert.Equal(2, editor.Text.Split(new[] { "alpha" }, StringSplitOptions.None).Length - 1);
		}

		[Fact]
		public void GoToLineMovesTheCaret()
		{
			frmGoToLine goTo = new frmGoToLine(editor);
			goTo.Show();
			Find<Infragistics.Win.UltraWinEditors.UltraNumericEditor>(goTo, "ultraNumericEditorLineNumber").Value = 8;
			((IButtonControl)Find<Control>(goTo, "ultraButtonOK")).PerformClick();
			Assert.Equal(new TextLocation(0, 7), editor.ActiveTextAreaControl.Caret.Position);
		}

		[Fact]
		public void FoldedRegionStaysFoldedThroughTheUserSettings()
		{
			IDocument doc = editor.Document;
			doc.FoldingManager.FoldingStrategy = new JsFoldingStrategy(null);
			doc.FoldingManager.UpdateFoldings("main.js", null);
			Assert.Equal(new[] { 1, 5, 8 }, doc.FoldingManager.FoldMarker.ConvertAll(m => m.StartLine));
			Assert.Equal(new[] { 3, 6, 10 }, doc.FoldingManager.FoldMarker.ConvertAll(m => m.EndLine));
			doc.FoldingManager.FoldMarker[2].IsFolded = true;

			GarneLin.Test.UserSettings settings = new GarneLin.Test.UserSettings();
			settings.Files.D("main.js")["Folding"] = doc.FoldingManager.FoldingStrategy;
			XmlSerializer xs = new XmlSerializer(typeof(GarneLin.Test.UserSettings));
			StringWriter sw = new StringWriter();
			xs.Serialize(sw, settings);
			settings = (GarneLin.Test.UserSettings)xs.Deserialize(new StringReader(sw.ToString()));

			TextEditorControl other = new TextEditorControl();
			other.Text = Script;
			other.Document.FoldingManager.FoldingStrategy = (IFoldingStrategy)settings.Files.D("main.js").Get("Folding", (object)null);
			other.Document.FoldingManager.UpdateFoldings("main.js", null);
			Assert.True(other.Document.FoldingManager.FoldMarker[2].IsFolded);
			Assert.False(other.Document.FoldingManager.FoldMarker[0].IsFolded);
			Assert.Equal(11, other.Document.GetFirstLogicalLine(9));
		}

		ListBox Complete(string text, char typed)
		{
			editor.Text = text;
			editor.ActiveTextAreaControl.Caret.Position = editor.Document.OffsetToPosition(text.Length);
			CodeCompletionWindow window = CodeCompletionWindow.ShowCompletionWindow(editorForm, editor, Path.Combine(dir, "main.js"),
				new GarneLin.Editor.CodeCompletion.CodeCompletionDataProvider(), typed, true, false);
			return window.Controls.OfType<ListBox>().First();
		}

		static void DoubleClick(Control c)
		{
			typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
		}

		[Fact]
		public void CompletionListsRepositoryObjectsAndScriptFunctions()
		{
			GarneLin.Test.Test test = new GarneLin.Test.Test();
			GarneLin.Test.RepWindow window = new GarneLin.Test.RepWindow("Login");
			window.AddObject(new GarneLin.Test.RepObject("LoginOK", "OK"));
			window.AddObject(new GarneLin.Test.RepObject("LoginCancel", "Cancel"));
			window.AddObject(new GarneLin.Test.RepObject("Password", "Password"));
			test.Repository.AddWindow(window);
			GarneLin.Test.Methodology.CurrentTest = test;

			ListBox objects = Complete("$ses('Log", 'g');
			Assert.Equal(new[] { "LoginCancel", "LoginOK" }, objects.Items.Cast<ICompletionData>().Select(d => d.Text));
			objects.SelectedIndex = 1;
			DoubleClick(objects);
			Assert.Equal("$ses('LoginOK')", editor.Text);

			string script = Path.Combine(dir, "main.js");
			File.WriteAllText(script, "function alphaOne()\n{\n}\nfunction alphaTwo()\n{\n}\n");
			AltaTra.JavaScript.JavaScriptWrapper.ParseFromFile(script, dir, true);
			ListBox functions = Complete("function alphaOne()\n{\n}\nfunction alphaTwo()\n{\n}\nal", 'l');
			Assert.Equal(new[] { "alphaOne", "alphaTwo" }, functions.Items.Cast<ICompletionData>().Select(d => d.Text));
		}

		[Fact]
		public void FindInFilesListsLinesAndReplaceInFilesRewritesThem()
		{
			string a = Path.Combine(dir, "a.js"), b = Path.Combine(dir, "b.js");
			File.WriteAllText(a, Script);
			File.WriteAllText(b, "var none = 0;\n");
			FindReplaceInFiles finder = new FindReplaceInFiles();
			List<string> results = new List<string>();
			finder.ResultAdded += delegate(FileLine line) { results.Add(line.filePath + "(" + line.lineNumber + ",1): " + line.lineText); };
			finder.FindInFiles(new[] { a, b }, "ALPHA", StringComparison.OrdinalIgnoreCase, false);
			Assert.Equal(new[] { a + "(1,1): function alpha()", a + "(8,1): var b = alpha() + alpha();", a + "(8,1): var b = alpha() + alpha();" }, results);

			finder.ReplaceInFiles(new[] { a, b }, "alpha", "gamma", StringComparison.Ordinal, true);
			Assert.Equal(Script.Replace("alpha", "gamma"), File.ReadAllText(a).Replace("\r\n", "\n"));
			Assert.Equal("var none = 0;\n", File.ReadAllText(b));

			// An empty search text finds and replaces nothing, and ends.
			System.Threading.Tasks.Task<int> empty = System.Threading.Tasks.Task.Run(() => finder.FindInFiles(new[] { b }, "", StringComparison.Ordinal, false).Count + finder.ReplaceInFiles(new[] { b }, "", "", StringComparison.Ordinal, false).Count);
			Assert.True(empty.Wait(5000) && empty.Result == 0);
		}

		[Fact]
		public void FindInDirectoryWithoutFileTypeSearchesSubFolders()
		{
			Directory.CreateDirectory(Path.Combine(dir, "sub"));
			File.WriteAllText(Path.Combine(dir, "sub", "c.txt"), "alpha\n");
			Assert.Single(new FindReplaceInFiles().FindInDirectory(dir, "alpha", new List<string>(), StringComparison.Ordinal, false, false));
		}

		[Fact]
		public void FindInFilesKeepsTheSearchInItsHistory()
		{
			string term = "term" + Guid.NewGuid().ToString("N");
			Find_and_Replace dialog = new Find_and_Replace();
			dialog.Show();
			Find<Control>(dialog, "ultraComboEditorFindWhat").Text = term;
			Find<Control>(dialog, "ultraComboEditorFileTypes").Text = "*." + term;
			((IButtonControl)Find<Control>(dialog, "ultraButtonFind")).PerformClick();
			using (Find_and_Replace again = new Find_and_Replace())
			{
				Assert.Contains(term, Find<Infragistics.Win.UltraWinEditors.UltraComboEditor>(again, "ultraComboEditorFindWhat").Items.Cast<Infragistics.Win.ValueListItem>().Select(i => i.DisplayText));
				Assert.Contains("*." + term, Find<Infragistics.Win.UltraWinEditors.UltraComboEditor>(again, "ultraComboEditorFileTypes").Items.Cast<Infragistics.Win.ValueListItem>().Select(i => i.DisplayText));
			}
		}

		static T Field<T>(object o, string name)
		{
			return (T)o.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(o);
		}

		static void Tool(SourceEditor editor, string key)
		{
			Infragistics.Win.UltraWinToolbars.UltraToolbarsManager tools = Field<Infragistics.Win.UltraWinToolbars.UltraToolbarsManager>(editor, "ultraToolbarsManager");
			typeof(SourceEditor).GetMethod("ultraToolbarsManager_ToolClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
				.Invoke(editor, new object[] { tools, new Infragistics.Win.UltraWinToolbars.ToolClickEventArgs(tools.Tools[key], null) });
		}

		// The IDE opens the test's script in a SourceEditor: typing, the editor's Undo, Save (a syntax error reaches
		// the Warnings pane) and Toggle Breakpoint (kept in the test's user settings, saved with the test).
		[Fact]
		public void IdeScriptEditorTypesUndoesSavesAndKeepsBreakpoints()
		{
			AltaTra.EngineSettings.DefaultMethodology = "Basic";
			GarneLin.Test.Test t = GarneLin.Test.Test.GetDefault();
			Assert.True(t.Save(Path.Combine(Path.GetTempPath(), "garnelin-" + Guid.NewGuid().ToString("N"), "Login")));
			string script = t.GetScriptPath();
			File.WriteAllText(script, "function Test()\n{\n}\n");
			MainForm form = IdeTests.form;
			IdeTests.OpenTest(t.TestPath);
			SourceEditor se = (SourceEditor)GarneLin.Test.DocumentManager.OpenFileInEditor(script, form.CurrentTest);
			TextArea area = Field<TextEditorControl>(se, "textEditorControl").ActiveTextAreaControl.TextArea;
			area.Caret.Position = new TextLocation(0, 0);
			typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(area, new object[] { new KeyEventArgs(Keys.Control | Keys.Space) });
			area.Caret.Position = new TextLocation(1, 1);
			System.Reflection.MethodInfo keyPress = typeof(Control).GetMethod("OnKeyPress", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			keyPress.Invoke(area, new object[] { new KeyPressEventArgs('1') });
			Assert.True(se.IsModified);
			Tool(se, "Undo");
			Assert.False(se.IsModified);
			foreach (char c in " a = ;")
				keyPress.Invoke(area, new object[] { new KeyPressEventArgs(c) });
			Tool(se, "Save");
			Application.DoEvents();
			Assert.Equal("function Test()\n{ a = ;\n}\n", File.ReadAllText(script));
			Assert.StartsWith(script + "(2): ", Field<Control>(form, "warningsView").Text);

			Tool(se, "ToggleBreakpoint");
			IdeTests.Command("SaveAll");
			List<GarneLin.Debugger.BreakPointInfo> kept = (List<GarneLin.Debugger.BreakPointInfo>)GarneLin.Test.Test.Load(t.TestPath).UserSettings.Files.D(script).Get("Breakpoints", (object)null);
			Assert.Equal(new[] { 1 }, kept.Select(b => b.line));

			// A right click in the icon bar on that line toggles it off, and the debugger hears of it.
			int told = 0;
			((GarneLin.Debugger.DebugDocument)se).OnBreakPointAdded += delegate { told++; };
			typeof(Control).GetMethod("OnMouseDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(area, new object[] { new MouseEventArgs(MouseButtons.Right, 1, 1, area.TextView.FontHeight + 1, 0) });
			Assert.Empty(area.Document.BookmarkManager.Marks);
			Assert.Equal(1, told);
		}

		[Fact]
		public void DoubleClickOnAResultLineNamesFileAndLine()
		{
			OutputView view = new OutputView();
			mainForm.Controls.Add(view);
			view.LoadText("Searching for: alpha");
			view.OutputView_AppendLine(Path.Combine(dir, "a.js") + "(8,1): var b = alpha();");
			List<string> clicked = new List<string>();
			view.OutputDoubleClicked += delegate(string name, int x, int y) { clicked.Add(name + " " + x + " " + y); };
			TextBox box = (TextBox)view.Controls[0];
			box.SelectionStart = box.GetFirstCharIndexFromLine(1) + 3;
			typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(box, new object[] { EventArgs.Empty });
			Assert.Equal(new[] { Path.Combine(dir, "a.js") + " 1 8" }, clicked);
		}

		// Mono reports a window that the window manager maximized as Normal; it is then as large as the screen.
		[Fact]
		public void WindowAsLargeAsTheScreenIsKeptMaximizedWithItsEarlierBounds()
		{
			string key = "Software\\GarneLinTests\\" + Guid.NewGuid().ToString("N");
			Form f = new Form { StartPosition = FormStartPosition.Manual, Bounds = new System.Drawing.Rectangle(10, 10, 400, 300) };
			new PersistWindowState { Parent = f, RegistryPath = key };
			f.Show();
			f.Size = Screen.FromControl(f).WorkingArea.Size;
			f.Close();
			Microsoft.Win32.RegistryKey kept = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(key);
			Assert.Equal(new object[] { (int)FormWindowState.Maximized, 400 }, new[] { kept.GetValue("WindowState"), kept.GetValue("Width") });
		}
	}
}
