/*
 * Lets NUnit tests run GarneLin scripts: a test method marked with SeSNUnitTestAttribute calls
 * TestExecute(), which reads the script path from that attribute, expands placeholders, runs the
 * engine's SeSExecutor.js under cscript, echoes the engine's logs and returns the script's exit
 * code. The engine folder is looked up afresh by reflection on SeS.SeSHelper each time it is
 * needed.
 */
using System;
using System.IO;
using System.Reflection;

using System.Diagnostics;

using System.Runtime.InteropServices;
using System.Security.Cryptography;

using Microsoft.Win32;

using System.Windows.Forms;

using NUnit.Framework;

namespace SeSNUnit {
    public static class SeSNUnitHelper {
        /// <summary>
        /// Creates a SeSHelper instance and calls its GetEnginePath by reflection; concatenating
        /// with a string turns the returned object into text, and null is returned when the call
        /// yields null.
        /// </summary>
        public static string GetGarneLinEnginePath() {
            Type type = typeof(SeS.SeSHelper);
            if (type != null) {
                Object obj = Activator.CreateInstance(type);
                if (obj != null) {
                    Object ret = obj.GetType().InvokeMember("GetEnginePath", BindingFlags.InvokeMethod, null, obj, new Object[] {});
                    if (ret != null) {
                        return "" + ret;
                    }
                }
            }
            else {
                MessageBox.Show("GarneLin is not installed", "SeSNUnit Helper");
            }
            return null;
        }
        /// <summary>
        /// Gives the engine folder's parent, e.g. an engine path of C:\G\Engine yields C:\G.
        /// </summary>
        public static string GetGarneLinPath() {
            string path = GetGarneLinEnginePath();
            if (path != null) {
                DirectoryInfo info = new DirectoryInfo(path);
                return info.Parent.FullName;
            }
            return null;
        }
        /// <summary>
        /// Frame 1 is the immediate caller, so this must be called directly from the attributed
        /// test method; only the first matching attribute's path is run, and -1 means the caller
        /// carries none.
        /// </summary>
        public static int TestExecute() {
            StackTrace trace = new StackTrace();
            Object[] methodAtt = trace.GetFrame(1).GetMethod().GetCustomAttributes(typeof(SeSNUnitTestAttribute), false);
            foreach (Object att in methodAtt) {
                if (att is SeSNUnitTestAttribute) {
                    SeSNUnitTestAttribute sesAtt = (SeSNUnitTestAttribute) att;
                    return TestExecute(sesAtt.Path);
                }
            }
            return -1;
        }
        public static int TestExecute(string path) {
            // %GARNELIN% becomes the install folder and %ENGINE% the engine path joined with "..".
            path = path.Replace("%GARNELIN%", GetGarneLinPath());
            path = path.Replace("%ENGINE%", System.IO.Path.Combine(GetGarneLinEnginePath(), ".."));

            Process p = Process.Start("cscript.exe", "\"" + System.IO.Path.Combine(GetGarneLinEnginePath(), "SeSExecutor.js") + "\" \"" + path + "\"");
            // Blocks until cscript ends, so the logs read below are complete.
            p.WaitForExit();

            string outLog = System.IO.Path.Combine(GetGarneLinEnginePath(), "out.log");
            System.IO.File.Exists(outLog);

            string errLog = System.IO.Path.Combine(GetGarneLinEnginePath(), "err.log");            
            // Forwarding err.log to stderr and last.tap to stdout lets the test runner show the
            // script's output.
            if (System.IO.File.Exists(errLog)) {
                System.Console.Error.Write(System.IO.File.ReadAllText(errLog));
            }
            
            string tapLog = System.IO.Path.Combine(GetGarneLinEnginePath(), "last.tap");            
            if (System.IO.File.Exists(tapLog)) {
                System.Console.Out.Write(System.IO.File.ReadAllText(tapLog));
            }
               
            return p.ExitCode;
        }
    }

    /// <summary>
    /// Deriving from NUnit's TestAttribute makes NUnit discover the marked method as an ordinary
    /// test.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple=true, Inherited=false)]
    public class SeSNUnitTestAttribute: TestAttribute {
        private string path;
        public SeSNUnitTestAttribute(string path): base() {
            this.path = path;
        }

        public string Path {
            get {
                return this.path;
            }
            set {
                this.path = value;
            }
        }
    }
}
