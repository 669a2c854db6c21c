using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AltaTra;
using GarneLin.Editor;
using GarneLin.Test;
using Xunit;
using TestDoc = GarneLin.Test.Test;

namespace GarneLin.Tests
{
	public partial class IdeTests : IDisposable
	{
		static string BinPath = Path.GetFullPath(Path.Combine(Util.GetSingleton().EnginePath, "..", "Bin"));
		static string startPath = Path.Combine(Path.GetTempPath(), "garnelin-ide-" + Guid.NewGuid().ToString("N"), "Start", "Start.sstest");
		internal static MainForm form;
		static TestDoc startTest;
		static string startScript, startTab;
		string dir = Path.Combine(Path.GetTempPath(), "garnelin-ide-" + Guid.NewGuid().ToString("N"));
		static List<Timer> timers = new List<Timer>();

		// One main window per process for every test that needs it, started as the program is with a new
		// test's path on the command line (so no recent test is loaded); the script host the start checks
		// for is found, as after the install, on the path.
		static IdeTests()
		{
			Environment.SetEnvironmentVariable("path", BinPath);
			form = new MainForm { ForceLoadTest = startPath, AutoCreateTest = true };
			form.Show();
			Application.DoEvents();
			startTest = form.CurrentTest;
			startScript = form.MdiChildren.OfType<DocumentEditor>().Select(e => e.TestFile.GetAbsolutePath()).FirstOrDefault();
			startTab = form.MdiChildren.OfType<DocumentEditor>().Select(e => ((Form)e).Text).FirstOrDefault();
		}

		public IdeTests()
		{
			Directory.CreateDirectory(dir);
		}

		// The folder stays: the IDE may keep the test made there open for the next test.
		public void Dispose()
		{
			timers.ForEach(t => t.Dispose());
		}

		internal static void Command(string key, string path = "")
		{
			typeof(MainForm).GetMethod("InvokeGlobalCommand", BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(string), typeof(TestDoc), typeof(TestFile), typeof(string) }, null).Invoke(form, new object[] { key, form.CurrentTest, null, path });
		}

		// Each test that needs a test of its own opens it through the IDE, declining to save the one open.
		internal static void OpenTest(string path)
		{
			if (form.CurrentTest.IsModified || form.CurrentTest.IsNew)
				Answer("MessageBoxForm", DialogResult.No);
			Command("Open Test By Path", path);
			Assert.Equal(path, form.CurrentTest.TestPath);
		}

		static T Field<T>(object o, string name)
		{
			return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
		}

		// Acts on the next modal form of that type and closes it with the result; its texts are kept.
		static List<string> Answer(string formType, DialogResult result, Action<Form> fill = null)
		{
			List<string> texts = new List<string>();
			Timer timer = new Timer { Interval = 50 };
			timers.Add(timer);
			timer.Tick += delegate
			{
				Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(o => o.GetType().Name == formType && o.Visible);
				if (f == null) return;
				timer.Stop();
				texts.Add(f.Text);
				foreach (Control c in f.Controls)
					texts.Add(c.Text);
				if (fill != null) fill(f);
				if (result != DialogResult.None) f.DialogResult = result;
			};
			timer.Start();
			return texts;
		}

		T Editor<T>(string path) where T : Form
		{
			return form.MdiChildren.OfType<T>().First(e => ((DocumentEditor)e).TestFile.GetAbsolutePath() == path);
		}

		[Fact]
		public void StartWithNewTestPathCreatesTheTestAndOpensItsScript()
		{
			Assert.Equal(startPath, startTest.TestPath);
			Assert.True(File.Exists(startPath));
			Assert.Equal(startTest.GetScriptPath(), startScript);
			Assert.Equal(Path.GetFileName(startScript), startTab);
			Assert.True(File.Exists(startScript));
			Assert.Same(form.CurrentTest, Methodology.CurrentTest);
		}

		[Fact]
		public void NewTestCommandCreatesTestInChosenFolder()
		{
			Answer("MessageBoxForm", DialogResult.No);
			Answer("CreateTestForm", DialogResult.None, f =>
			{
				f.Controls.Find("ultraTextEditorFolder", true)[0].Text = dir;
				f.Controls.Find("ultraTextEditorTestName", true)[0].Text = "Checkout";
				((IButtonControl)f.Controls.Find("ultraButtonCreate", true)[0]).PerformClick();
			});
			Command("New Test");
			Assert.Equal(Path.Combine(dir, "Checkout", "Checkout.sstest"), form.CurrentTest.TestPath);
			Assert.Contains(form.CurrentTest.TestPath, File.ReadAllText(Path.Combine(MainForm.GetAppDataPath(), EngineSettings.DefaultMethodology + ".mru.txt")));
		}

		[Fact]
		public void OutputLineOpensDataSheetWhoseEditIsSaved()
		{
			string csv = Path.Combine(dir, "data.csv");
			File.WriteAllText(csv, "name,price\r\n\"Tea, green\",3\r\n");
			Field<OutputView>(form, "outputLogView").OutputView_AppendLine(csv + "(2,1): row");
			typeof(MainForm).GetMethod("outputView_FileLineClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { csv, 1, 2 });
			SpreadSheetEditor sheet = Editor<SpreadSheetEditor>(csv);
			DataGridView grid = sheet.Controls.OfType<TabControl>().First().TabPages[0].Controls.OfType<DataGridView>().First();
			Assert.Equal("Tea, green", grid.Rows[1].Cells[0].Value);
			grid.Rows[1].Cells[1].Value = "4";
			Assert.True(((DocumentEditor)sheet).Save());
			Assert.Equal("name,price\r\n\"Tea, green\",4\r\n", File.ReadAllText(csv));
		}

		[Fact]
		public void AboutShowsLicenceStatus()
		{
			List<string> texts = Answer("AboutDialog", DialogResult.OK);
			Command("About");
			Assert.Contains("Not activated", texts);
		}

		[Fact]
		public void AppSettingsEditsTheApplicationSettings()
		{
			object edited = null;
			Answer("GarneLinSettings", DialogResult.OK, f => edited = ((GarneLinSettings)f).Settings);
			Command("AppSettings");
			Assert.Same(Util.Settings, edited);
		}

		[Fact]
		public void ActivationDialogOpensTheWizardAndStaysNotActivated()
		{
			bool wizardSeen = false;
			Answer("ActivationWizard", DialogResult.Cancel, f => wizardSeen = true);
			List<string> texts = Answer("ActivationManager", DialogResult.OK, f => ((Button)f.Controls.Find("activateButton", true)[0]).PerformClick());
			Command("Activation");
			Assert.True(wizardSeen);
			Assert.Contains("Not Activated", texts);
			Assert.False(GarneLin.DNA.Frontend.LicenseManager.GetInstance().LicenseValid);
		}

		[Fact]
		public void ExitAsksToSaveModifiedTestAndCancelKeepsWindow()
		{
			form.CurrentTest.IsModified = true;
			List<string> texts = Answer("MessageBoxForm", DialogResult.Cancel);
			Command("Exit");
			Assert.True(form.Visible);
			Assert.Contains("Test Modified", texts);
			Assert.True(File.Exists((string)typeof(MainForm).GetProperty("LayoutPath", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)));
		}
	}
}
