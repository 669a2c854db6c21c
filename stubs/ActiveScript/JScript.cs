// Stand-in for the Windows script engine (jscript.dll, IActiveScript): runs the host's JScript on Jint.
namespace ProcessDebugManagerLib
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.Expando;
    using Jint;
    using Jint.Native;
    using Jint.Runtime;
    using Jint.Runtime.Debugger;
    using Jint.Runtime.Interop;
    using EXCEPINFO = System.Runtime.InteropServices.ComTypes.EXCEPINFO;

    public class JScript : IActiveScript, IActiveScriptParse
    {
        private const uint SCRIPTITEM_GLOBALMEMBERS = 0x8;
        private const int SCRIPT_E_REPORTED = unchecked((int)0x80020101);

        private IActiveScriptSite site;
        private MarshalCOM.ApplicationDebugger debugger;
        private readonly List<ScriptDocument> pending = new List<ScriptDocument>();
        private readonly Dictionary<uint, string> contextNames = new Dictionary<uint, string>();

        internal readonly List<ScriptDocument> Documents = new List<ScriptDocument>();
        internal Engine Engine { get; private set; }
        internal readonly HashSet<string> HostNames = new HashSet<string>();

        public JScript()
        {
            Engine = new Engine(o => o.DebugMode().InitialStepMode(StepMode.Into)
                .SetTypeResolver(new TypeResolver { MemberNameComparer = StringComparer.OrdinalIgnoreCase })
                .Constraint(new InterruptPoll(this)));
        }

        internal bool Stopping
        {
            get
            {
                IActiveScriptSiteInterruptPoll poll = site as IActiveScriptSiteInterruptPoll;
                return poll != null && poll.QueryContinue() == 1;
            }
        }

        internal void NameSourceContext(uint cookie, string name)
        {
            contextNames[cookie] = name;
        }

        internal ScriptDocument FindDocument(string name)
        {
            return Documents.Find(d => d.Name == name);
        }

        public void InitNew()
        {
        }

        public void SetScriptSite(IActiveScriptSite pass)
        {
            site = pass;
            IActiveScriptSiteDebug siteDebug = pass as IActiveScriptSiteDebug;
            if (siteDebug == null)
                return;
            IDebugApplication app;
            siteDebug.GetApplication(out app);
            IApplicationDebugger dbg = null;
            if (app != null)
                app.GetDebugger(out dbg);
            debugger = dbg as MarshalCOM.ApplicationDebugger;
            if (debugger != null)
                debugger.Attach(this);
        }

        public void AddNamedItem(string pstrName, uint dwFlags)
        {
            object item;
            site.GetItemInfo(pstrName, 1, out item, IntPtr.Zero);
            Engine.SetValue(pstrName, item);
            if ((dwFlags & SCRIPTITEM_GLOBALMEMBERS) == 0)
                return;
            JsValue wrapper = Engine.GetValue(pstrName);
            foreach (MethodInfo m in item.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                if (!m.IsSpecialName)
                    Engine.SetValue(m.Name, Engine.Evaluate("(function(o, m) { return function() { return o[m].apply(o, arguments); }; })").AsObject()
                        .Call(wrapper, m.Name));
            }
        }

        public void ParseScriptText(string pstrCode, string pstrItemName, IntPtr punkContext, string pstrDelimiter, uint dwSourceContextCookie, uint ulStartingLineNumber, uint dwFlags, IntPtr pvarResult, out EXCEPINFO pexcepinfo)
        {
            string name;
            if (!contextNames.TryGetValue(dwSourceContextCookie, out name))
                name = "JScript" + dwSourceContextCookie;
            pending.Add(new ScriptDocument(name, pstrCode));
            pexcepinfo = new EXCEPINFO();
        }

        public void SetScriptState(SCRIPTSTATE ss)
        {
            site.OnStateChange(ss);
            if (ss != SCRIPTSTATE.SCRIPTSTATE_STARTED)
                return;
            site.OnEnterScript();
            foreach (JsValue key in Engine.Global.GetOwnPropertyKeys())
                HostNames.Add(key.ToString());
            try
            {
                while (pending.Count > 0)
                {
                    ScriptDocument doc = pending[0];
                    pending.RemoveAt(0);
                    Documents.Add(doc);
                    Engine.Execute(doc.Text, doc.Name);
                }
            }
            catch (ScriptAbortedException)
            {
            }
            catch (Exception ex)
            {
                if (Stopping)
                    return;
                ScriptError err = new ScriptError(this, ex);
                try
                {
                    if (debugger != null)
                        debugger.OnScriptError(err);
                }
                catch (ScriptAbortedException)
                {
                    return;
                }
                site.OnScriptError(err);
                throw new COMException(err.Description, SCRIPT_E_REPORTED);
            }
            finally
            {
                site.OnLeaveScript();
            }
        }

        public void GetScriptDispatch(string pstrItemName, out object ppdisp)
        {
            ppdisp = new ScriptExpando(this);
        }

        // Code the host has evaluated is a document of its own, as in the Windows engine; it stops at its first statement, where the host learns of it and sets its breakpoints.
        internal object Eval(string code)
        {
            ScriptDocument doc = new ScriptDocument("eval code " + Documents.Count, code);
            Documents.Add(doc);
            BreakPoint first = new BreakPoint(doc.Name, 1, doc.StatementColumn(1));
            Engine.Debugger.BreakPoints.Set(first);
            try
            {
                Prepared<Acornima.Ast.Script> script;
                try
                {
                    script = Engine.PrepareScript(code, doc.Name);
                }
                catch (ScriptPreparationException ex) when (ex.InnerException is Acornima.ParseErrorException parse)
                {
                    // The first line is the host's own, naming the file: a syntax error is told at the file's line, as the script's eval tells it.
                    throw new JavaScriptException(Engine.Construct("SyntaxError", parse.Description + " (" + (parse.LineNumber - 1) + ":" + (parse.Column + 1) + ")"));
                }
                return Engine.Evaluate(script).ToObject();
            }
            finally
            {
                Engine.Debugger.BreakPoints.RemoveAt(first.Location);
            }
        }

        public void Close()
        {
            if (debugger != null)
                debugger.Detach();
            debugger = null;
            site = null;
            Engine.Dispose();
        }

        private class InterruptPoll : Constraint
        {
            private readonly JScript owner;

            public InterruptPoll(JScript owner)
            {
                this.owner = owner;
            }

            public override void Check()
            {
                if (owner.Stopping)
                    throw new ScriptAbortedException();
            }

            public override void Reset()
            {
            }
        }
    }

    internal class ScriptAbortedException : Exception
    {
    }

    internal class ScriptDocument
    {
        public readonly string Name;
        public readonly string Text;
        public readonly int[] LineStarts;

        public ScriptDocument(string name, string text)
        {
            Name = name;
            Text = text;
            List<int> starts = new List<int> { 0 };
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] == '\n')
                    starts.Add(i + 1);
            }
            LineStarts = starts.ToArray();
        }

        public int Lines { get { return LineStarts.Length; } }

        // line is 1-based and column 0-based, as Jint reports them
        public int Offset(int line, int column)
        {
            if (line < 1 || line > LineStarts.Length)
                return 0;
            return Math.Min(LineStarts[line - 1] + column, Text.Length);
        }

        public string LineText(int line)
        {
            if (line < 1 || line > LineStarts.Length)
                return "";
            int start = LineStarts[line - 1];
            int end = line < LineStarts.Length ? LineStarts[line] : Text.Length;
            return Text.Substring(start, end - start).TrimEnd('\r', '\n');
        }

        // column of the first statement on a 1-based line, where a line breakpoint binds
        public int StatementColumn(int line)
        {
            string text = LineText(line);
            return text.Length - text.TrimStart().Length;
        }
    }

    internal class ScriptError : IActiveScriptError, IActiveScriptErrorDebug
    {
        private const int E_FAIL = unchecked((int)0x80004005);

        public readonly string Description;
        public readonly ScriptDocument Document;
        public readonly int Line;
        public readonly int Column;

        public ScriptError(JScript engine, Exception ex)
        {
            Description = ex.Message;
            string source = null;
            JavaScriptException jex = ex as JavaScriptException;
            Acornima.ParseErrorException pex = ex as Acornima.ParseErrorException;
            if (jex != null)
            {
                source = jex.Location.SourceFile;
                Line = jex.Location.Start.Line;
                Column = jex.Location.Start.Column;
            }
            else if (pex != null)
            {
                source = pex.SourceFile;
                Line = pex.LineNumber;
                Column = pex.Column;
                Description = pex.Description;
            }
            else if (engine.Engine.Debugger.CurrentLocation.HasValue)
            {
                source = engine.Engine.Debugger.CurrentLocation.Value.SourceFile;
                Line = engine.Engine.Debugger.CurrentLocation.Value.Start.Line;
                Column = engine.Engine.Debugger.CurrentLocation.Value.Start.Column;
            }
            Document = engine.FindDocument(source) ?? (engine.Documents.Count > 0 ? engine.Documents[engine.Documents.Count - 1] : null);
        }

        public void GetExceptionInfo(out EXCEPINFO pexcepinfo)
        {
            pexcepinfo = new EXCEPINFO { bstrDescription = Description, bstrSource = "JScript", scode = E_FAIL };
        }

        public void RemoteGetExceptionInfo(out stdole.EXCEPINFO pexcepinfo)
        {
            pexcepinfo = new stdole.EXCEPINFO { bstrDescription = Description, bstrSource = "JScript", scode = E_FAIL };
        }

        public void GetSourcePosition(out uint pdwSourceContext, out uint pulLineNumber, out int plCharacterPosition)
        {
            pdwSourceContext = 0;
            pulLineNumber = (uint)Line;
            plCharacterPosition = Column;
        }

        public void GetSourceLineText(out string pbstrSourceLine)
        {
            pbstrSourceLine = Document != null ? Document.LineText(Line) : "";
        }
    }

    internal class ScriptExpando : IExpando
    {
        private readonly JScript script;
        private readonly Engine engine;

        public ScriptExpando(JScript script)
        {
            this.script = script;
            engine = script.Engine;
        }

        public MethodInfo GetMethod(string name, BindingFlags bindingAttr)
        {
            JsValue fn = engine.GetValue(name);
            return fn.IsObject() && fn.AsObject() is Jint.Native.Function.Function ? new ScriptMethod(engine, name) : null;
        }

        public MethodInfo GetMethod(string name, BindingFlags bindingAttr, Binder binder, Type[] types, ParameterModifier[] modifiers)
        {
            return GetMethod(name, bindingAttr);
        }

        public object InvokeMember(string name, BindingFlags invokeAttr, Binder binder, object target, object[] args, ParameterModifier[] modifiers, CultureInfo culture, string[] namedParameters)
        {
            if (name == "eval" && args.Length == 1 && args[0] is string)
                return script.Eval((string)args[0]);
            return engine.Invoke(name, args).ToObject();
        }

        public Type UnderlyingSystemType { get { return typeof(object); } }

        public MethodInfo[] GetMethods(BindingFlags bindingAttr) => throw new NotSupportedException();
        public FieldInfo GetField(string name, BindingFlags bindingAttr) => throw new NotSupportedException();
        public FieldInfo[] GetFields(BindingFlags bindingAttr) => throw new NotSupportedException();
        public PropertyInfo GetProperty(string name, BindingFlags bindingAttr) => throw new NotSupportedException();
        public PropertyInfo GetProperty(string name, BindingFlags bindingAttr, Binder binder, Type returnType, Type[] types, ParameterModifier[] modifiers) => throw new NotSupportedException();
        public PropertyInfo[] GetProperties(BindingFlags bindingAttr) => throw new NotSupportedException();
        public MemberInfo[] GetMember(string name, BindingFlags bindingAttr) => throw new NotSupportedException();
        public MemberInfo[] GetMembers(BindingFlags bindingAttr) => throw new NotSupportedException();
        public FieldInfo AddField(string name) => throw new NotSupportedException();
        public PropertyInfo AddProperty(string name) => throw new NotSupportedException();
        public MethodInfo AddMethod(string name, Delegate method) => throw new NotSupportedException();
        public void RemoveMember(MemberInfo m) => throw new NotSupportedException();
    }

    internal class ScriptMethod : MethodInfo
    {
        private readonly Engine engine;
        private readonly string name;

        public ScriptMethod(Engine engine, string name)
        {
            this.engine = engine;
            this.name = name;
        }

        public override object Invoke(object obj, BindingFlags invokeAttr, Binder binder, object[] parameters, CultureInfo culture)
        {
            return engine.Invoke(name, parameters ?? new object[0]).ToObject();
        }

        public override string Name { get { return name; } }
        public override Type DeclaringType { get { return typeof(ScriptExpando); } }
        public override Type ReflectedType { get { return typeof(ScriptExpando); } }
        public override MethodAttributes Attributes { get { return MethodAttributes.Public; } }
        public override ParameterInfo[] GetParameters() { return new ParameterInfo[0]; }
        public override MethodImplAttributes GetMethodImplementationFlags() { return MethodImplAttributes.Managed; }
        public override MethodInfo GetBaseDefinition() { return this; }
        public override RuntimeMethodHandle MethodHandle => throw new NotSupportedException();
        public override ICustomAttributeProvider ReturnTypeCustomAttributes => throw new NotSupportedException();
        public override object[] GetCustomAttributes(bool inherit) { return new object[0]; }
        public override object[] GetCustomAttributes(Type attributeType, bool inherit) { return new object[0]; }
        public override bool IsDefined(Type attributeType, bool inherit) { return false; }
    }
}
