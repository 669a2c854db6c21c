// Stand-in for Windows Script Host's cscript.exe: runs a JScript file with Jint (WScript.Echo, Arguments, Quit).
using System;
using System.Collections.Generic;
using System.IO;
using Jint;

namespace CScript
{
	public class WScriptArguments
	{
		private List<string> args;
		public WScriptArguments(List<string> args) { this.args = args; }
		public int length { get { return args.Count; } }
		public int Count() { return args.Count; }
		public string Item(int i) { return args[i]; }
	}

	public class WScriptObject
	{
		public string ScriptFullName;
		public WScriptArguments Arguments;
		public void Echo(params object[] items) { Console.WriteLine(string.Join(" ", Array.ConvertAll(items, o => "" + o))); }
		public void Quit(int code) { Environment.Exit(code); }
		public void Sleep(int ms) { System.Threading.Thread.Sleep(ms); }
	}

	static class Program
	{
		static int Main(string[] args)
		{
			List<string> rest = new List<string>();
			foreach (string a in args)
				if (!a.StartsWith("//"))
					rest.Add(a);
			if (rest.Count == 0)
			{
				Console.Error.WriteLine("Usage: cscript [//options] script.js [arguments]");
				return 1;
			}
			string script = Path.GetFullPath(rest[0]);
			rest.RemoveAt(0);
			WScriptObject ws = new WScriptObject();
			ws.ScriptFullName = script;
			ws.Arguments = new WScriptArguments(rest);
			try
			{
				new Engine().SetValue("WScript", ws).Execute(File.ReadAllText(script));
				return 0;
			}
			catch (Exception ex)
			{
				Console.Error.WriteLine(script + ": " + ex.Message);
				return 1;
			}
		}
	}
}
