using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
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

        [Fact]
        public void PlayWritesOutputErrorsAndAReportOfTheFailure()
        {
            TestDoc t = NewTest("function Test()\n{\n\tWScript.Echo(Greeting());\n\tthrow new Error('no button');\n}\n");
            ProcessStartInfo psi = new ProcessStartInfo(Path.Combine(Util.GetSingleton().EnginePath, "play.bat"));
            psi.Arguments = " \"" + t.GetScriptPath() + "\" " + t.GetCommonCommandLineParams();
            psi.WorkingDirectory = t.TestFolder;
            psi.UseShellExecute = false;
            Process p = Process.Start(psi);
            p.WaitForExit();

            Assert.Equal(1, p.ExitCode);
            Assert.StartsWith("hi\n", File.ReadAllText(Path.Combine(t.TestFolder, "out.log")));
            Assert.Equal(t.GetScriptPath() + ": no button\n", File.ReadAllText(Path.Combine(t.TestFolder, "err.log")));
            LogEntry test = new LogDataLoader().LoadGMSession(t.GetReportPath()).entries.Single(e => e.EType == "Test");
            Assert.Equal("Login", test.Name);
            Assert.Equal(LogStatus.Fail, test.Status);
            Assert.Equal("no button", test.Comment);
        }
    }
}
