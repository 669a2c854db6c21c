// Stand-in for the native debugger proxy (ConnectionPointWrapper.dll, ProgID SeS.ApplicationDebugger): drives the Jint debugger of the JScript stand-in for ScriptHost.
namespace MarshalCOM
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Threading;
    using Jint;
    using Jint.Native;
    using Jint.Native.Object;
    using Jint.Runtime.Debugger;
    using ProcessDebugManagerLib;

    public delegate void BreakpointCallBackDelegate(tagBREAKREASON br, int docSize, int docLines, string docName, string docText, int line, int col, int pos, int chars, int errCode, string errDesc, IntPtr doc);
    public delegate void CallStackRequestDelegate();
    public delegate void AddCallStackDelegate(string context, int line, string docName, int docLines, int docSize, IntPtr doc, IntPtr frame);
    public delegate void EnumVarsDelegate(IntPtr frame, IntPtr prop);
    public delegate void AddEnumVarDelegate(string name, string value, string type, uint childCount, IntPtr prop);
    public delegate string EvalJSDelegate(string expr);
    public delegate void ContinueDelegate(tagBREAKRESUME_ACTION action);
    public delegate void GetDocInfoDelegate(IntPtr doc, out int size, out int lines, out IntPtr name, out IntPtr text);
    public delegate void ScriptBreakDelegate();
    public delegate void ScriptStopDelegate();
    public delegate void SetBreakpointDelegate(IntPtr doc, uint line, uint offset, uint length, int enabled);
    public delegate void ResolvePointerDelegate(object obj, out IntPtr ptr);

    public interface IApplicationDebuggerProxy
    {
        void AttachProxy(object host, BreakpointCallBackDelegate breakpointCallBack, out CallStackRequestDelegate callStackRequest, AddCallStackDelegate addCallStack, out EnumVarsDelegate enumVars, AddEnumVarDelegate addEnumVar, out EvalJSDelegate evalJS, out ContinueDelegate continueFn, out GetDocInfoDelegate getDocInfo, out ScriptBreakDelegate scriptBreak, out ScriptStopDelegate scriptStop, out SetBreakpointDelegate setBreakpoint, out ResolvePointerDelegate resolvePointer);
    }

    public class ApplicationDebugger : IApplicationDebuggerProxy, IDebugSessionProvider, IApplicationDebugger
    {
        private object host;
        private BreakpointCallBackDelegate breakpointCallBack;
        private AddCallStackDelegate addCallStack;
        private AddEnumVarDelegate addEnumVar;

        private JScript script;
        private readonly List<GCHandle> handles = new List<GCHandle>();
        private readonly List<IntPtr> strings = new List<IntPtr>();

        private readonly object sync = new object();
        private readonly Queue<Action> requests = new Queue<Action>();
        private DebugInformation paused;
        private DebugCallStack pausedStack;
        private DebugCallStack thrownStack;
        private Dictionary<CallFrame, List<KeyValuePair<string, JsValue>>> thrownLocals;
        private JsValue thrownValue;
        private Thread scriptThread;
        private tagBREAKRESUME_ACTION? resume;
        private bool stopped;
        private Jint.Runtime.Debugger.DebugHandler.DebugEventHandler halt;
        private volatile bool abortRequested;

        public void AttachProxy(object host, BreakpointCallBackDelegate breakpointCallBack, out CallStackRequestDelegate callStackRequest, AddCallStackDelegate addCallStack, out EnumVarsDelegate enumVars, AddEnumVarDelegate addEnumVar, out EvalJSDelegate evalJS, out ContinueDelegate continueFn, out GetDocInfoDelegate getDocInfo, out ScriptBreakDelegate scriptBreak, out ScriptStopDelegate scriptStop, out SetBreakpointDelegate setBreakpoint, out ResolvePointerDelegate resolvePointer)
        {
            this.host = host;
            this.breakpointCallBack = breakpointCallBack;
            this.addCallStack = addCallStack;
            this.addEnumVar = addEnumVar;
            callStackRequest = CallStackRequest;
            enumVars = EnumVars;
            evalJS = EvalJS;
            continueFn = Continue;
            getDocInfo = GetDocInfo;
            scriptBreak = ScriptBreak;
            scriptStop = ScriptStop;
            setBreakpoint = SetBreakpoint;
            resolvePointer = ResolvePointer;
        }

        public void StartDebugSession(IRemoteDebugApplication pda)
        {
            pda.ConnectDebugger(this);
        }

        internal void Attach(JScript js)
        {
            script = js;
            abortRequested = false;
            js.Engine.Debugger.Step += (sender, info) => Pause(info, tagBREAKREASON.BREAKREASON_STEP);
            js.Engine.Debugger.Break += (sender, info) => Pause(info, tagBREAKREASON.BREAKREASON_BREAKPOINT);
            // An error stop comes once the error has left the script: it shows the call stack, and its functions' locals, where the error was thrown first.
            js.Engine.Debugger.ExceptionThrown += (sender, e) =>
            {
                if (!ReferenceEquals(thrownValue, e.ThrownValue))
                {
                    thrownStack = e.CallStack;
                    thrownLocals = new Dictionary<CallFrame, List<KeyValuePair<string, JsValue>>>();
                    foreach (CallFrame frame in thrownStack)
                        thrownLocals[frame] = Locals(frame);
                }
                thrownValue = e.ThrownValue;
            };
            halt = (sender, info) => Pause(info, tagBREAKREASON.BREAKREASON_DEBUGGER_HALT);
        }

        internal void Detach()
        {
            script = null;
            foreach (GCHandle h in handles)
                h.Free();
            handles.Clear();
            foreach (IntPtr p in strings)
                Marshal.FreeHGlobal(p);
            strings.Clear();
        }

        private IntPtr Handle(object o)
        {
            GCHandle h = GCHandle.Alloc(o);
            handles.Add(h);
            return GCHandle.ToIntPtr(h);
        }

        private static object Target(IntPtr p)
        {
            return p == IntPtr.Zero ? null : GCHandle.FromIntPtr(p).Target;
        }

        // Runs on the script thread: reports the stop, then serves the host's requests until it resumes.
        private StepMode Pause(DebugInformation info, tagBREAKREASON reason)
        {
            if (abortRequested)
                throw new ScriptAbortedException();
            ScriptDocument doc = script.FindDocument(info.Location.SourceFile);
            if (doc == null)
                return StepMode.Into;
            // The Windows engine does not step onto a function's declaration: the step goes on to the next statement.
            if (reason == tagBREAKREASON.BREAKREASON_STEP && info.CurrentNode is Acornima.Ast.FunctionDeclaration)
                return StepMode.Into;
            script.Engine.Debugger.Skip -= halt;
            int line = info.Location.Start.Line;
            // A function's return point has no node: it is where the body ends, and its closing brace is the statement shown.
            int pos = info.CurrentNode != null ? info.CurrentNode.Start : doc.Offset(line, info.Location.Start.Column) - 1;
            // A statement is marked on its first line only, so that an if, for or while is shown by its head and not with its whole body.
            int chars = info.CurrentNode != null ? Math.Min(info.CurrentNode.End, doc.Offset(line, doc.LineText(line).Length)) - pos : 1;
            return Stop(info, reason, doc, line, info.Location.Start.Column, pos, chars, 0, null);
        }

        internal void OnScriptError(ScriptError err)
        {
            if (err.Document == null)
                return;
            int pos = err.Document.Offset(err.Line, err.Column);
            int chars = Math.Max(0, err.Document.Offset(err.Line + 1, 0) - pos);
            Stop(null, tagBREAKREASON.BREAKREASON_ERROR, err.Document, err.Line, err.Column, pos, chars, unchecked((int)0x80004005), err.Description);
            if (abortRequested)
                throw new ScriptAbortedException();
        }

        private StepMode Stop(DebugInformation info, tagBREAKREASON reason, ScriptDocument doc, int line, int col, int pos, int chars, int errCode, string errDesc)
        {
            lock (sync)
            {
                paused = info;
                pausedStack = info != null ? info.CallStack : thrownStack;
                scriptThread = Thread.CurrentThread;
                resume = null;
                stopped = true;
            }
            breakpointCallBack(reason, doc.Text.Length, doc.Lines, doc.Name, doc.Text, line - 1, col, pos, chars, errCode, errDesc, Handle(doc));
            while (true)
            {
                Action request;
                lock (sync)
                {
                    while (resume == null && requests.Count == 0)
                        Monitor.Wait(sync);
                    if (requests.Count == 0)
                    {
                        paused = null;
                        pausedStack = null;
                        stopped = false;
                        break;
                    }
                    request = requests.Dequeue();
                }
                request();
            }
            switch (resume.Value)
            {
                case tagBREAKRESUME_ACTION.BREAKRESUMEACTION_ABORT:
                    abortRequested = true;
                    if (info != null)
                        throw new ScriptAbortedException();
                    return StepMode.None;
                case tagBREAKRESUME_ACTION.BREAKRESUMEACTION_STEP_INTO:
                    return StepMode.Into;
                case tagBREAKRESUME_ACTION.BREAKRESUMEACTION_STEP_OVER:
                    // At a function's return Jint still counts the returning call: stepping over it goes on in the caller.
                    return info != null && info.ReturnValue != null ? StepMode.Out : StepMode.Over;
                case tagBREAKRESUME_ACTION.BREAKRESUMEACTION_STEP_OUT:
                    return StepMode.Out;
                default:
                    return StepMode.None;
            }
        }

        // Runs a request on the script thread while it is stopped; false when it is running.
        private bool Serve(Action request)
        {
            ManualResetEvent done = null;
            lock (sync)
            {
                if (!stopped)
                    return false;
                if (Thread.CurrentThread != scriptThread)
                {
                    done = new ManualResetEvent(false);
                    requests.Enqueue(() => { try { request(); } finally { done.Set(); } });
                    Monitor.PulseAll(sync);
                }
            }
            if (done == null)
                request();
            else
                done.WaitOne();
            return true;
        }

        private void CallStackRequest()
        {
            Serve(() =>
            {
                if (pausedStack == null)
                    return;
                foreach (CallFrame frame in pausedStack)
                {
                    ScriptDocument doc = script.FindDocument(frame.Location.SourceFile);
                    if (doc == null)
                        continue;
                    string context = string.IsNullOrEmpty(frame.FunctionName) || frame.FunctionLocation == null ? "JScript global code" : frame.FunctionName;
                    addCallStack(context, frame.Location.Start.Line - 1, doc.Name, doc.Lines, doc.Text.Length, Handle(doc), Handle(frame));
                }
            });
        }

        private void EnumVars(IntPtr frame, IntPtr prop)
        {
            Serve(() =>
            {
                CallFrame callFrame = Target(frame) as CallFrame;
                if (callFrame != null)
                {
                    List<KeyValuePair<string, JsValue>> locals;
                    if (paused != null || !thrownLocals.TryGetValue(callFrame, out locals))
                        locals = Locals(callFrame);
                    foreach (KeyValuePair<string, JsValue> local in locals)
                        AddVar(local.Key, local.Value);
                }
                ObjectInstance obj = Target(prop) as ObjectInstance;
                if (obj != null && !(obj is Jint.Native.Function.Function))
                {
                    foreach (JsValue key in obj.GetOwnPropertyKeys())
                        AddVar(key.ToString(), obj.Get(key));
                }
            });
        }

        private List<KeyValuePair<string, JsValue>> Locals(CallFrame callFrame)
        {
            List<KeyValuePair<string, JsValue>> locals = new List<KeyValuePair<string, JsValue>>();
            HashSet<string> seen = new HashSet<string>(script.HostNames);
            bool inFunction = callFrame.FunctionLocation != null;
            foreach (DebugScope scope in callFrame.ScopeChain)
            {
                if (inFunction && (scope.ScopeType == DebugScopeType.Global || scope.ScopeType == DebugScopeType.Script))
                    continue;
                foreach (string name in scope.BindingNames)
                {
                    if (seen.Add(name))
                        locals.Add(new KeyValuePair<string, JsValue>(name, scope.GetBindingValue(name)));
                }
            }
            return locals;
        }

        private void AddVar(string name, JsValue value)
        {
            uint children = 0;
            IntPtr prop = IntPtr.Zero;
            if (value.IsObject() && !(value.AsObject() is Jint.Native.Function.Function))
            {
                children = (uint)value.AsObject().GetOwnPropertyKeys().Count;
                prop = Handle(value.AsObject());
            }
            addEnumVar(name, Display(value), TypeName(value), children, prop);
        }

        private static string Display(JsValue value)
        {
            if (value.IsString())
                return "\"" + value.AsString() + "\"";
            if (value.IsArray())
                return "[...]";
            if (value.IsObject())
                return value.AsObject() is Jint.Native.Function.Function ? value.ToString() : "{...}";
            return value.ToString();
        }

        private static string TypeName(JsValue value)
        {
            if (value.IsArray())
                return "Array";
            if (value.IsObject() && value.AsObject() is Jint.Native.Function.Function)
                return "Function";
            return value.Type.ToString();
        }

        private string EvalJS(string expr)
        {
            string result = "<Not Available>";
            Serve(() =>
            {
                if (paused == null)
                    return;
                try
                {
                    result = Display(script.Engine.Debugger.Evaluate(expr));
                }
                catch (Exception ex)
                {
                    // Jint wraps the script's error in one of its own that only says the evaluation failed.
                    result = (ex.InnerException ?? ex).Message;
                }
            });
            return result;
        }

        private void Continue(tagBREAKRESUME_ACTION action)
        {
            lock (sync)
            {
                if (stopped && resume == null)
                {
                    resume = action;
                    Monitor.PulseAll(sync);
                }
                else if (action == tagBREAKRESUME_ACTION.BREAKRESUMEACTION_ABORT)
                {
                    abortRequested = true;
                    ScriptBreak();
                }
            }
        }

        private void GetDocInfo(IntPtr doc, out int size, out int lines, out IntPtr name, out IntPtr text)
        {
            ScriptDocument d = (ScriptDocument)Target(doc);
            size = d.Text.Length;
            lines = d.Lines;
            name = Marshal.StringToHGlobalUni(d.Name);
            text = Marshal.StringToHGlobalUni(d.Text);
            strings.Add(name);
            strings.Add(text);
        }

        // Jint raises Skip for each statement it runs without stopping; handled only while a break is asked for.
        public void ScriptBreak()
        {
            if (script == null)
                return;
            script.Engine.Debugger.Skip -= halt;
            script.Engine.Debugger.Skip += halt;
        }

        private void ScriptStop()
        {
            Continue(tagBREAKRESUME_ACTION.BREAKRESUMEACTION_ABORT);
        }

        private void SetBreakpoint(IntPtr doc, uint line, uint offset, uint length, int enabled)
        {
            ScriptDocument d = Target(doc) as ScriptDocument;
            if (d == null || script == null)
                return;
            int jsLine = (int)line + 1;
            Action set = () =>
            {
                BreakLocation location = new BreakLocation(d.Name, jsLine, d.StatementColumn(jsLine));
                if (enabled != 0)
                    script.Engine.Debugger.BreakPoints.Set(new BreakPoint(location.Source, location.Line, location.Column));
                else
                    script.Engine.Debugger.BreakPoints.RemoveAt(location);
            };
            if (!Serve(set))
                set();
        }

        private void ResolvePointer(object obj, out IntPtr ptr)
        {
            ptr = Handle(obj);
        }

        void IApplicationDebugger.QueryAlive()
        {
        }

        void IApplicationDebugger.CreateInstanceAtDebugger(ref Guid rclsid, object pUnkOuter, uint dwClsContext, ref Guid riid, out object ppvObject)
        {
            throw new NotImplementedException();
        }

        void IApplicationDebugger.onDebugOutput(string pstr)
        {
            IApplicationDebugger h = host as IApplicationDebugger;
            if (h != null)
                h.onDebugOutput(pstr);
        }

        void IApplicationDebugger.onHandleBreakPoint(IRemoteDebugApplicationThread prpt, tagBREAKREASON br, IActiveScriptErrorDebug pError)
        {
            throw new NotImplementedException();
        }

        void IApplicationDebugger.onClose()
        {
        }

        void IApplicationDebugger.onDebuggerEvent(ref Guid riid, object punk)
        {
        }
    }
}
