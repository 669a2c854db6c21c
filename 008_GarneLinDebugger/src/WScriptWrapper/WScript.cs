namespace WScriptWrapper
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Threading;
    using GarneLin.Debugger;

    /// <summary>
    /// The WScript object scripts see in the debugger: echo to the host's output, arguments, quit, include, sleep.
    /// </summary>
    [ComVisible(true)]
    public class WScript
    {
        private static log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private ScriptHost host;
        private Arguments arguments;
        private List<string> including = new List<string>();

        public WScript(ScriptHost host, string[] args)
        {
            this.host = host;
            this.arguments = new Arguments(args);
        }

        public Arguments Arguments
        {
            get { return arguments; }
        }

        public void Echo(params object[] args)
        {
            host.AddEcho(string.Join(" ", Array.ConvertAll(args, a => "" + a)));
        }

        public void Quit(int exitCode)
        {
            host.Quit(exitCode);
        }

        public void Sleep(int ms)
        {
            Thread.Sleep(ms);
        }

        public void Include(string path)
        {
            // The script file itself is inlined after its own Include line, and so is each included file: that line names its file to the debugger.
            path = Path.GetFullPath(path);
            if (host.IsSamePath(path, host.ScriptFileName) || including.Contains(path))
                return;
            log.Debug("Include:" + path);
            including.Add(path);
            try
            {
                host.GetScriptExpandoObject().InvokeMember("eval", BindingFlags.InvokeMethod, null, null, new object[] { "WScript.Include(\"" + path.Replace("\\", "\\\\") + "\");\n" + File.ReadAllText(path) }, null, null, null);
            }
            finally
            {
                including.Remove(path);
            }
        }

        public string ScriptFullName
        {
            get { return host.ScriptFileName; }
        }

        public TextWriter StdErr
        {
            get { return host.StdErr; }
        }

        // A ProgID names its stand-in class, found in the assembly named after the ProgID's library ("Scripting.FileSystemObject").
        public object CreateObject(string progId)
        {
            return Activator.CreateInstance(Type.GetType(progId + ", " + progId.Split('.')[0], true));
        }

        public void DisconnectAll()
        {
            host = null;
        }
    }

    [ComVisible(true)]
    public class Arguments
    {
        private string[] args;

        public Arguments(string[] args)
        {
            this.args = args;
        }

        public string Item(int index)
        {
            return args[index];
        }

        public int Count()
        {
            return args.Length;
        }

        public int Length
        {
            get { return args.Length; }
        }
    }

    // StdErr of the IDE's in-process host: each line goes to the host's output, as an echo does.
    [ComVisible(true)]
    public class EchoWriter : TextWriter
    {
        private ScriptHost host;

        public EchoWriter(ScriptHost host)
        {
            this.host = host;
        }

        public override System.Text.Encoding Encoding
        {
            get { return System.Text.Encoding.Unicode; }
        }

        private System.Text.StringBuilder line = new System.Text.StringBuilder();

        // Every Write and WriteLine of a TextWriter ends in Write(char).
        public override void Write(char value)
        {
            if (value != '\n')
                line.Append(value);
            else
            {
                host.AddEcho(line.ToString().TrimEnd('\r'));
                line.Length = 0;
            }
        }
    }
}
