// Stand-in for the Windows Script Host's console host (cscript.exe): runs a script in the debugger's ScriptHost (Jint) with its WScript object; echoes go to stdout, script errors to stderr.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using GarneLin.Debugger;

namespace WScriptWrapper
{
    public class CScript
    {
        // cscript [//host options] script [arguments]; the exit code is the script's WScript.Quit code, 1 after a script error.
        public static int Main(string[] args)
        {
            string script = null;
            List<string> scriptArgs = new List<string>();
            // Host options (//X, //D, //nologo) are taken wherever they stand, as WSH takes them: they never reach the script.
            foreach (string arg in args)
            {
                if (arg.StartsWith("//"))
                    continue;
                if (script != null)
                    scriptArgs.Add(arg);
                else
                    script = arg;
            }
            if (script == null)
            {
                Console.Error.WriteLine("Usage: cscript [//option...] script [arguments]");
                return 1;
            }
            if (!File.Exists(script))
            {
                Console.Error.WriteLine("Input Error: Can not find script file \"" + Path.GetFullPath(script) + "\".");
                return 1;
            }

            ScriptHost host = new ScriptHost(null);
            ManualResetEvent finished = new ManualResetEvent(false);
            bool failed = false;
            host.OnDebugOutput += delegate(string text) { Console.WriteLine(text); };
            host.OnDebugStopped += delegate(ScriptHost.SourceDocInfo doc, uint position, uint numChars, string errMsg)
            {
                if (errMsg == null)
                {
                    host.DoContinue();
                    return;
                }
                Console.Error.WriteLine(errMsg);
                failed = true;
                host.DoStop();
            };
            host.OnDebugFinished += delegate { finished.Set(); };
            host.ScriptFileName = Path.GetFullPath(script);
            host.CurrentDirectory = Environment.CurrentDirectory;
            host.DoInit(scriptArgs.ToArray());
            finished.WaitOne();
            host.ReleaseScriptHost();
            Console.Out.Flush();
            return failed ? 1 : host.ScriptExitCode;
        }
    }
}
