using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using AltaTra;
using LogData;
using SeSNUnit;
using Xunit;
using TestDoc = GarneLin.Test.Test;

namespace GarneLin.Tests
{
    public class EngineTests
    {
        static TestDoc NewTest(string script)
        {
            EngineSettings.DefaultMethodology = "Basic";
            string folder = Path.Combine(Path.GetTempPath(), "garnelin-" + Guid.NewGuid().ToString("N"), "Login");
            TestDoc t = TestDoc.GetDefault();
            Assert.True(t.Save(folder));
            File.WriteAllText(t.GetScriptPath(), script);
            File.WriteAllText(t.GetUserFunctionsPath(), "function Greeting() { return 'hi'; }\n");
            return t;
        }

        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance, null, args.Select(a => a.GetType()).ToArray(), null).Invoke(o, args);
        }

        static string Output(MainForm form)
        {
            return Field<Control>(form, "outputLogView").Text.Trim();
        }

        // In the IDE's one session (IdeTests), on a test of its own; cscript.exe is on the "path" its start checks.
        [Fact]
        public void IdeRecordsFlashesRelearnsAndPlaysThroughTheEngine()
        {
            TestDoc t = NewTest("function Test()\n{\n\tWScript.Echo(Greeting());\n\tthrow new Error('no button');\n}\n");
            File.WriteAllText(t.GetObjectsPath(), "saved_script_objects={\"Btn\":{\"object_name\":\"OK\"}};\n");
            MainForm form = IdeTests.form;
            IdeTests.OpenTest(t.TestPath);
            ComboBoxTool debugMode = (ComboBoxTool)Field<UltraToolbarsManager>(form, "ultraToolbarsManager").Tools["DebugMode"];
            debugMode.Value = "NoDebugger";
            Field<Control>(form, "outputLogView").Text = "";

            Call(form, "InvokeGlobalCommand", "Record", form.CurrentTest);
            Assert.Equal("Record into " + t.GetScriptPath() + ": no application to record; nothing recorded", Output(form));
            Assert.Equal("saved_script_objects={\"Btn\":{\"object_name\":\"OK\"}};\n", File.ReadAllText(t.GetObjectsPath()));

            Call(form, "objectTree_FlashObject", "Btn");
            Assert.Equal("Flash object 'Btn': no application window to highlight it in", Output(form));
            GarneLin.Test.Repository.FireRepositoryAction(null, "RelearnObject", "Btn", "Btn", null, null);
            Assert.Equal("Relearn object 'Btn': no application to learn it from; objects unchanged", Output(form));

            Call(form, "InvokeGlobalCommand", "Play", form.CurrentTest);
            Assert.StartsWith("hi", Output(form));
            Assert.Contains("no button", Field<Control>(form, "errorView").Text);
            Assert.Contains(form.MdiChildren, f => f is GarneLin.Editor.ReportViewer);
            Assert.True(form.CurrentTest.TestFiles.FindOrCreateGroup("Reports").IsFilterGroup);
            Assert.False(form.CurrentTest.TestFiles.FindOrCreateGroup("Scripts").IsFilterGroup);

            debugMode.Value = "InternalDebugger";
            Field<Control>(form, "outputLogView").Text = "";
            Call(form, "InvokeGlobalCommand", "Play", form.CurrentTest);
            // The player writes the failure to WScript.StdErr, which the IDE's host shows in Output.
            for (DateTime end = DateTime.Now.AddSeconds(20); !Output(form).EndsWith("no button") && DateTime.Now < end; )
                Application.DoEvents();
            Assert.Equal("hi\n" + t.GetScriptPath() + ": no button", Output(form).Replace("\r", ""));
        }

        [Fact]
        public void TestExecuteRunsTheTestOnTheEngineAndPrintsItsTap()
        {
            TestDoc t = NewTest("function Test()\n{\n\tWScript.Echo(Greeting() + ' ' + g_user);\n}\n");
            t.TestParams.Add(new GarneLin.Test.TestParam { Name = "User", Variable = "g_user", DefaultValue = "bob" });
            Assert.True(t.Save(t.TestPath));
            string wsh = Path.GetFullPath(Path.Combine(Util.GetSingleton().EnginePath, "..", "WSH"));
            Environment.SetEnvironmentVariable("PATH", wsh + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));

            TextWriter stdout = Console.Out;
            StringWriter tap = new StringWriter();
            Console.SetOut(tap);
            int rc;
            try
            {
                rc = SeSNUnitHelper.TestExecute(t.TestPath);
            }
            finally
            {
                Console.SetOut(stdout);
            }
            Assert.Equal(0, rc);
            Assert.Equal("1..1\nok 1 - " + t.TestPath + "\n", tap.ToString());
            Assert.Equal(LogStatus.Pass, new LogDataLoader().LoadGMSession(t.GetReportPath()).entries.Single(e => e.EType == "Test").Status);
        }
    }
}
