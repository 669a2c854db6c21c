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

		readonly ScriptHost host = new ScriptHost(null);
		readonly BlockingCollection<string> stops = new BlockingCollection<string>();
		readonly StringBuilder output = new StringBuilder();
		readonly ManualResetEvent finished = new ManualResetEvent(false);
		readonly string path = Path.Combine(Path.GetTempPath(), "DebuggerTests" + Guid.NewGuid().ToString("N") + ".js");

		void Run(string text, params uint[] breakLines)
		{
			File.WriteAllText(path, text);
			host.ScriptFileName = path;
			host.CurrentDirectory = Path.GetTempPath();
			foreach (uint line in breakLines)
				host.Breakpoints.AddBreakpoint(line - 1, 0, 0, path);
			host.OnDebugOutput += t => { lock (output) output.AppendLine(t); };
			host.OnDebugStopped += (doc, pos, chars, err) =>
			{
				if (err == null && pos < doc.firstLineLength)
				{
					host.DoContinue();
					return;
				}
				int line = doc.contents.Substring(doc.firstLineLength, (int)pos - doc.firstLineLength).Count(c => c == '\n') + 1;
				stops.Add(err ?? doc.path + ":" + line);
			};
			host.OnDebugFinished += () => finished.Set();
			host.DoInit(new[] { "arg" });
		}

		string NextStop()
		{
			string stop;
			Assert.True(stops.TryTake(out stop, 10000), "the script did not stop");
			return stop;
		}

		public void Dispose()
		{
			host.DoStop();
			finished.WaitOne(10000);
			host.ReleaseScriptHost();
			File.Delete(path);
		}

		[Fact]
		public void EchoingScriptRunsToItsEndAndItsOutputArrives()
		{
			Run(Script);
			Assert.True(finished.WaitOne(10000));
			Assert.Equal("x=5 1" + Environment.NewLine, output.ToString());
		}

		[Fact]
		public void BreakpointStopsAtItsFileAndLine()
		{
			Run(Script, 2);
			Assert.Equal(path + ":2", NextStop());
			host.DoContinue();
			Assert.Equal(path + ":2", NextStop());
		}

		[Fact]
		public void StepOverAndStepInMoveToTheExpectedLines()
		{
			Run(Script, 5);
			Assert.Equal(path + ":5", NextStop());
			host.DoStepIn();
			Assert.Equal(path + ":2", NextStop());
			host.DoStepOut();
			Assert.Equal(path + ":6", NextStop());
			host.DoStepOver();
			Assert.Equal(path + ":7", NextStop());
			host.DoStepOver();
			Assert.True(finished.WaitOne(10000));
		}

		[Fact]
		public void CallStackAndLocalsShowThePausedFrame()
		{
			Run(Script, 3);
			NextStop();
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
			Assert.Equal("50", host.DoEvalExpression("s * 10"));
			Assert.Equal("\"a=2\"", host.DoEvalExpression("'a=' + a"));
		}

		[Fact]
		public void StopEndsTheScript()
		{
			Run("var i = 0;\nwhile (true) {\n    i++;\n}\n");
			Thread.Sleep(200);
			host.DoStop();
			Assert.True(finished.WaitOne(10000));
		}

		[Fact]
		public void ScriptErrorIsReportedWithItsLine()
		{
			Run("var a = 1;\n\nnoSuchFunction(a);\n");
			Assert.Equal(path + "(3,0): noSuchFunction is not defined", NextStop());
		}
	}
}
