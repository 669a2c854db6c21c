using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using GarneLin.Debugger;
using Xunit;

namespace GarneLin.Tests
{
	public class DebuggerTests : IDisposable
	{
		const string Script = "function add(a, b) {\n    var s = a + b;\n    return s;\n}\nvar x = add(2, 3);\nWScript.Echo('x=' + x, WScript.Arguments.Count());\nvar y = add(x, 1);\n";

		class View : DebugView
		{
			public readonly StringBuilder Text = new StringBuilder();
			public readonly AutoResetEvent Refreshed = new AutoResetEvent(false);
			public void Refresh() { Refreshed.Set(); }
			public void AppendText(string text) { lock (Text) Text.Append(text); }
			public void Init(GarneLin.Debugger.Debugger debugger) { }
		}

		readonly View locals = new View();
		readonly View output = new View();
		readonly GarneLin.Debugger.Debugger debugger;
		readonly ScriptHost host;
		readonly BlockingCollection<string> stops = new BlockingCollection<string>();
		readonly ManualResetEvent finished = new ManualResetEvent(false);
		readonly string path = Path.Combine(Path.GetTempPath(), "DebuggerTests" + Guid.NewGuid().ToString("N") + ".js");

		public DebuggerTests()
		{
			debugger = new GarneLin.Debugger.Debugger(null, null, locals, output);
			host = debugger.ScriptHost;
			debugger.OnDebugFinished += () => finished.Set();
			host.OnDebugStopped += (doc, pos, chars, err) =>
			{
				if (err == null && pos >= doc.firstLineLength)
					stops.Add(doc.path + ":" + (doc.contents.Substring(doc.firstLineLength, (int)pos - doc.firstLineLength).Count(c => c == '\n') + 1));
			};
		}

		// Runs through the debugger as "Debug Current" does, with breakpoints given to the host.
		void Run(string text, params uint[] breakLines)
		{
			File.WriteAllText(path, text);
			foreach (uint line in breakLines)
				host.Breakpoints.AddBreakpoint(line - 1, 0, 0, path);
			Assert.True(debugger.Init(path, new[] { "arg" }, Environment.CurrentDirectory));
		}

		string NextStop()
		{
			string stop;
			Assert.True(stops.TryTake(out stop, 10000), "the script did not stop");
			return stop;
		}

		public void Dispose()
		{
			debugger.ReleaseDebugger();
			finished.WaitOne(10000);
			File.Delete(path);
		}

		[Fact]
		public void EchoingScriptRunsToItsEndAndItsOutputArrives()
		{
			Run(Script);
			Assert.True(finished.WaitOne(10000));
			Assert.Equal("x=5 1" + Environment.NewLine, output.Text.ToString());
			Assert.False(debugger.Started);
		}

		[Fact]
		public void StdErrLinesReachTheOutput()
		{
			Run("WScript.StdErr.Write('oo'); WScript.StdErr.WriteLine('ps'); WScript.StdErr.WriteLine(42);\n");
			Assert.True(finished.WaitOne(10000));
			Assert.Equal("oops" + Environment.NewLine + "42" + Environment.NewLine, output.Text.ToString());
		}

		[Fact]
		public void BreakpointStopsAtItsFileAndLine()
		{
			Run(Script, 2);
			Assert.Equal(path + ":2", NextStop());
			debugger.ProcessAction("Debug.Run");
			Assert.Equal(path + ":2", NextStop());
		}

		[Fact]
		public void StepInAtAnIncludeGoesIntoTheIncludedFileAndItsBreakpointsStop()
		{
			string lib = Path.ChangeExtension(path, ".user.js");
			File.WriteAllText(lib, Script);
			host.Breakpoints.AddBreakpoint(1, 0, 0, lib);
			Run("WScript.Include('" + lib + "');\n", 1);
			Assert.Equal(path + ":1", NextStop());
			debugger.ProcessAction("Debug.StepIn");
			Assert.Equal(lib + ":5", NextStop());
			debugger.ProcessAction("Debug.Run");
			Assert.Equal(lib + ":2", NextStop());
			File.Delete(lib);
		}

		[Fact]
		public void StepOverAtAnIncludeGoesOnAfterIt()
		{
			string lib = Path.ChangeExtension(path, ".user.js");
			File.WriteAllText(lib, Script);
			Run("WScript.Include('" + lib + "');\nvar after = 1;\n", 1);
			Assert.Equal(path + ":1", NextStop());
			debugger.ProcessAction("Debug.StepOver");
			Assert.Equal(path + ":2", NextStop());
			File.Delete(lib);
		}

		[Fact]
		public void StepInOutAndOverMoveToTheExpectedLines()
		{
			Run(Script, 5);
			Assert.Equal(path + ":5", NextStop());
			debugger.ProcessAction("Debug.StepIn");
			Assert.Equal(path + ":2", NextStop());
			debugger.ProcessAction("Debug.StepOut");
			Assert.Equal(path + ":6", NextStop());
			debugger.ProcessAction("Debug.StepOver");
			Assert.Equal(path + ":7", NextStop());
			debugger.ProcessAction("Debug.StepOver");
			Assert.True(finished.WaitOne(10000));
		}

		[Fact]
		public void CallStackAndLocalsShowThePausedFrame()
		{
			Run(Script, 3);
			NextStop();
			Assert.True(locals.Refreshed.WaitOne(10000));
			ScriptHost.CallStackFrames frames = host.GetCallStack();
			Assert.Equal(new[] { "add:3", "JScript global code:5" }, frames.Select(f => f.context + ":" + f.line));
			Assert.Equal(new[] { "a=2", "b=3", "s=5" }, host.GetLocals(frames[0].stackFrame).Where(v => v.name != "arguments").Select(v => v.name + "=" + v.value));
			Assert.Contains("x=undefined", host.GetLocals(frames[1].stackFrame).Select(v => v.name + "=" + v.value));
		}

		[Fact]
		public void ExpressionIsEvaluatedInThePausedFrame()
		{
			Run(Script, 3);
			NextStop();
			Assert.Equal("50", debugger.EvalExpression("s * 10"));
			Assert.Equal("\"a=2\"", debugger.EvalExpression("'a=' + a"));
		}

		[Fact]
		public void BreakThenStopEndsARunningScript()
		{
			Run("var i = 0;\nwhile (true) {\n    i++;\n}\n");
			Thread.Sleep(200);
			debugger.ProcessAction("Debug.Break");
			Assert.True(locals.Refreshed.WaitOne(10000));
			Assert.Equal("true", debugger.EvalExpression("i > 0"));
			debugger.ProcessAction("Debug.Stop");
			Assert.True(finished.WaitOne(10000));
		}

		[Fact]
		public void ScriptErrorIsReportedWithItsLine()
		{
			Run("var a = 1;\n\nnoSuchFunction(a);\n");
			Assert.True(locals.Refreshed.WaitOne(10000));
			Assert.Equal(path + "(3,0): noSuchFunction is not defined" + Environment.NewLine, output.Text.ToString());
		}

		[Fact]
		public void ScriptErrorInAFunctionShowsItsLocals()
		{
			Run("function f(a) {\n    var b = 2;\n    noSuchFunction(a);\n}\nf(1);\n");
			Assert.True(locals.Refreshed.WaitOne(10000));
			ScriptHost.CallStackFrames frames = host.GetCallStack();
			Assert.Equal(new[] { "a=1", "b=2" }, host.GetLocals(frames[0].stackFrame).Where(v => v.name != "arguments").Select(v => v.name + "=" + v.value));
		}
	}
}
