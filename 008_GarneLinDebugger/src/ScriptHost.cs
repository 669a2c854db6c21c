namespace GarneLin.Debugger
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Reflection;
    using System.Windows.Forms;
    using System.Threading;
    using System.IO;
    using IO = System.IO;
    using EXCEPINFO = System.Runtime.InteropServices.ComTypes.EXCEPINFO;
    using System.Globalization;
    using System.Runtime.InteropServices.ComTypes;
    using System.Runtime.InteropServices.Expando;
    using ProcessDebugManagerLib;
    using MarshalCOM;
    using System.Collections.Generic;
    using WScriptWrapper;

    #region ScriptHost
    /// <summary>
    /// Class that represents ActiveScript Host.
    /// Imlements IActiveScriptSite (script engine calls the methods)
    /// and IActiveScriptSiteDebug (debugger calls the methods)
    /// It also exports itself as a COM object that can be proxied by the COM
    /// connection point wrapper (needed to support breakpoints). In this
    /// case the debugger UI gets callbacks from the proxy.
    /// Methods implemented by the host script are called via reflection,
    /// but also in sync with the underlying thread context so that the
    /// script always executes on the same thread affinity.
    /// </summary>
    public class ScriptHost : IActiveScriptSite, IActiveScriptSiteDebug, 
        IApplicationDebugger, IDebugSessionProvider, IActiveScriptSiteWindow, 
        IActiveScriptSiteInterruptPoll
    {
        /// <summary>
        /// Shared by every instance and every run. Documents are added by CreateDocInfo through
        /// AddDoc and found again by FindDoc, either by name, line count and size or by name and
        /// path. Init clears the list right after parsing, and UpdateAllBreakpoints walks it before
        /// each resume.
        /// </summary>
        static public List<SourceDocInfo> knownDocs = new List<SourceDocInfo>();

        #region Members
        private static log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Manual-reset and static. Init resets it on entry and waits on it as its last step, so
        /// the script thread stays alive after the script ends until ReleaseScriptHost sets it.
        /// </summary>
        private static EventWaitHandle releaseDebuggerEvent = new EventWaitHandle(false, EventResetMode.ManualReset);

        public delegate void DebugOutputEvent(string text);
        /// <summary>
        /// Receives every string passed to AddEcho: debugger output forwarded by onDebugOutput and
        /// the error text Init produces when the run fails.
        /// </summary>
        public event DebugOutputEvent OnDebugOutput;

        /// <summary>
        /// position and numChars are the character offset and length of the stopped code inside
        /// theDoc. errMsg stays null unless the break reason is an error and no stop was requested.
        /// </summary>
        public delegate void DebugStoppedEventHandler(SourceDocInfo theDoc, uint position, uint numChars, string errMsg);
        public delegate void DebugFinishedEventHandler();
        public delegate void LeaveScriptEventHandler();

        /// <summary>
        /// Backing fields for the three custom events below, whose accessors combine and remove
        /// delegates under the instance lock.
        /// </summary>
        private DebugStoppedEventHandler OnDebugStoppedEvt;
        private DebugFinishedEventHandler OnDebugFinishedEvt;
        private LeaveScriptEventHandler LeaveScriptEvt;

        /// <summary>
        /// Filled by DoInit and handed to the WScript object the first time the engine asks for it
        /// in GetItemInfo.
        /// </summary>
        private List<String> scriptArguments_ = new List<String>();
        private string currentDirectory;
        private string scriptFileName;
        private Form parentForm_;
        /// <summary>
        /// Created lazily by GetItemInfo; Init disconnects it and sets it back to null once the run
        /// is over, so the next run builds a fresh one with the current arguments.
        /// </summary>
        private WScript wscript_;
        private int scriptExitCode_;
        /// <summary>
        /// Set by Quit and DoStop, cleared at the start of Init. While set, QueryContinue asks the
        /// engine to stop, Invoke stops waiting, OnLeaveScript aborts the break, and error and stop
        /// notifications are suppressed.
        /// </summary>
        private bool shouldStop_;
        /// <summary>
        /// True while script code is running. DoEvalExpression answers "&lt;Busy&gt;" instead of
        /// evaluating while it is set; break handlers and OnLeaveScript clear it.
        /// </summary>
        private bool scriptIsBusy_;
        /// <summary>
        /// hasLastError_ and the four fields after it are written only by OnScriptError, and Init's
        /// catch block reads them to format the failure message.
        /// </summary>
        private bool hasLastError_;
        private string lastErrorText_ = "";
        private string lastErrorSrc_ = "";
        private uint lastErrorLine_;
        private int lastErrorChar_;

        private IDebugDocumentHelper debugDocHelper;
        private IDebugApplication debugApp;
        private IProcessDebugManager procDebugMgr;
        private ProcessDebugManagerLib.IActiveScriptDebug debugEngine;
        /// <summary>
        /// Captured on the script thread by RememberContext, from OnEnterScript and
        /// onHandleBreakPoint. The direct (non-proxy) paths install it on the calling thread before
        /// touching debug-thread COM objects.
        /// </summary>
        private SynchronizationContext debuggerSynchronizationContext;
        /// <summary>
        /// Set by onHandleBreakPoint and by DoIncludeFile. Every non-proxy step, stop, evaluate,
        /// locals and call-stack request goes through this thread object, so those paths need a
        /// break to have happened first.
        /// </summary>
        private IRemoteDebugApplicationThread debugThread;
        private uint debugAppCookie;
        /// <summary>
        /// Cookie returned by DefineScriptBlock for the single script block; ParseScriptText
        /// receives it so engine positions map back to the helper's document.
        /// </summary>
        private uint dwSourceContext;
        private IActiveScript scriptEngine;
        /// <summary>
        /// Set by InitProxy before the proxy is attached. It chooses between the proxy delegates
        /// and direct COM calls throughout the debugger methods.
        /// </summary>
        private bool proxyAttached;

        /// <summary>
        /// BreakPointCallBack, AddCallStack and AddEnumVar are handed to the proxy as callbacks
        /// into this object. The other delegates are filled by AttachProxy and call into the proxy.
        /// Holding all of them in fields keeps the marshalled delegates reachable for as long as
        /// the proxy may call them.
        /// </summary>
        BreakpointCallBackDelegate       BreakPointCallBack;

        CallStackRequestDelegate         CallStackRequest;
        AddCallStackDelegate             AddCallStack;

        EnumVarsDelegate                 EnumVars;
        AddEnumVarDelegate               AddEnumVar;

        EvalJSDelegate                   EvalJS;

        ContinueDelegate                 ContinueFn;
        GetDocInfoDelegate               GetDocInfo;

        ScriptStopDelegate               ScriptStop;
        ScriptBreakDelegate              ScriptBreak;

        SetBreakpointDelegate            SetBreakpoint;

        ResolvePointerDelegate           ResolvePointer;

        #endregion

        #region Active Script Host-related

        // The class constructor.
        public ScriptHost(Form parent)
        {
            // The form's window handle is later given to the engine as the parent window in
            // GetWindow.
            parentForm_ = parent;
            log.Debug(MethodBase.GetCurrentMethod().Name + ".");
        }



        /// <summary>
        /// Sets the static release event so a finished Init can return. If a debugger thread
        /// reference is held, it then waits for that thread to end; any failure is only logged.
        /// </summary>
        public void ReleaseScriptHost()
        {
            try
            {
                releaseDebuggerEvent.Set();
                if (runningDebuggerThread != null)
                    runningDebuggerThread.Join();
            }
            catch (Exception ex)
            {
                log.Error("Problem releasing debugger threads", ex);
            }
        }

        /// <summary>
        /// Forwards text to OnDebugOutput subscribers; does nothing when there are none.
        /// </summary>
        public void AddEcho(string txt)
        {
            if (OnDebugOutput != null)
            {          
                OnDebugOutput(txt);
            }
        }

        /// <summary>
        /// Called from script through WScript: it records the exit code and raises shouldStop_. It
        /// then requests a break, through DoBreak when the proxy supplied ScriptBreak and otherwise
        /// through CauseBreak on the debug application. The exception thrown afterwards unwinds out
        /// of the script call that invoked Quit.
        /// </summary>
        public void Quit(int exitCode)
        {
            scriptExitCode_ = exitCode;

            shouldStop_ = true;

            if(ScriptBreak != null)
            {
                DoBreak();
                throw new Exception("Quit");
            }
            else
            {
                debugApp.CauseBreak();
                throw new Exception("Quit");
            }
        }

        /// <summary>
        /// Zero until Quit stores the code the script passed.
        /// </summary>
        public int ScriptExitCode
        {
            get 
            {
                return scriptExitCode_;
            }
        }


        /// <summary>
        /// Always logs and then throws NotImplementedException back to the caller.
        /// </summary>
        public void GetDocVersionString(out string v)
        {
            log.Debug(MethodBase.GetCurrentMethod().Name + ".");
            throw new NotImplementedException();

        }

        /// <summary>
        /// The engine calls this for names registered with AddNamedItem, and only "WScript" is
        /// resolved. The object is built once per run with the arguments current at that moment.
        /// When the engine supplies a type-info slot (ppti nonzero), the ITypeInfo of the WScript
        /// type is written into it. Any other name yields a null item.
        /// </summary>
        public void GetItemInfo(
            [In, MarshalAs(UnmanagedType.BStr)] string name,
            [In, MarshalAs(UnmanagedType.U4)] uint dwReturnMask,
            [MarshalAs(UnmanagedType.IUnknown)] out object item,
            IntPtr ppti)
        {
            // Returns the IUnknown or type information for an item added with AddNamedItem.
            log.Debug("GetItemInfo:" + name);
            if (name == "WScript")
            {
                if (wscript_ == null)
                {
                    wscript_ = new WScript(this, scriptArguments_.ToArray());
                }
                item = wscript_;
                // A zero ppti means the engine asked only for the object, so nothing is written
                // through the pointer.
                if (ppti != (System.IntPtr)0)
                {
                    log.Debug("With type info");
                    Marshal.WriteIntPtr(ppti, Marshal.GetITypeInfoForType(item.GetType()));
                }
            }
            else
            {
                item = null;
            }
        }

        public void GetLCID(out uint id)
        {
            log.Debug(MethodBase.GetCurrentMethod().Name + ".");
            id = 0x007F; // neutral locale
        }

        /// <summary>
        /// Each entry into script code refreshes the saved synchronization context, so later direct
        /// COM calls run under the script thread's context.
        /// </summary>
        public void OnEnterScript()
        {
			RememberContext();
        }

        /// <summary>
        /// Clears the busy flag when script execution leaves the engine. If a stop was requested,
        /// it also resumes the stored debug thread with an abort action. Failures of that resume
        /// are only logged, and LeaveScriptEvt is raised in every case.
        /// </summary>
        public void OnLeaveScript()
        {
            ScriptIsBusy = false;

            if (shouldStop_)
            {
                try
                {
                    // The saved context is installed before the resume so the COM call on
                    // debugThread runs under the script thread's context.
                    SynchronizationContext.SetSynchronizationContext(debuggerSynchronizationContext);
                    IRemoteDebugApplication rapp;
                    debugThread.GetApplication(out rapp);

                    rapp.ResumeFromBreakPoint(debugThread, tagBREAKRESUME_ACTION.BREAKRESUMEACTION_ABORT, tagERRORRESUMEACTION.ERRORRESUMEACTION_AbortCallAndReturnErrorToCaller);
                }
                catch (System.Exception ex)
                {
                    log.Debug("Cannot do BREAKRESUMEACTION_ABORT:" + ex.Message);
                }
            }
            if (LeaveScriptEvt != null)
            {
                LeaveScriptEvt();
            }
        }

        /// <summary>
        /// Ignored once a stop is requested. Otherwise it records the error description, the source
        /// line text and the line and character position, sets hasLastError_, and marks the script
        /// busy, so DoEvalExpression refuses to evaluate afterwards.
        /// </summary>
        public void OnScriptError([In, MarshalAs(UnmanagedType.IUnknown)] object err)
        {
            log.Debug(MethodBase.GetCurrentMethod().Name + ".");
            if (!shouldStop_)
            {
                IActiveScriptError eobj = err as IActiveScriptError;
                if (eobj != null)
                {
                    EXCEPINFO ei1;
                    eobj.GetExceptionInfo(out ei1);
                    eobj.GetSourceLineText(out lastErrorSrc_);
                    lastErrorText_ = ei1.bstrDescription;
                    uint ignored;
                    // The first out value is the source-context cookie, which is not needed here;
                    // only line and character are kept.
                    eobj.GetSourcePosition(out ignored, out lastErrorLine_, out lastErrorChar_);
                    log.Debug("OnScriptError: " + lastErrorText_);
                    hasLastError_ = true;
                    ScriptIsBusy = true;
                }
            }
        }

        /// <summary>
        /// Only logs; the exit code comes from Quit, not from the engine's result.
        /// </summary>
        public void OnScriptTerminate(ref object result, ref EXCEPINFO info)
        {
            log.Debug(MethodBase.GetCurrentMethod().Name + ".");
        }

        public void OnStateChange(SCRIPTSTATE state)
        {
            log.Debug(MethodBase.GetCurrentMethod().Name + ".");
        }
        #endregion

        /// <summary>
        /// Custom accessors marked Synchronized, so add and remove lock on the instance while
        /// combining or removing delegates in the backing field.
        /// </summary>
        public event DebugStoppedEventHandler OnDebugStopped
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                OnDebugStoppedEvt = (DebugStoppedEventHandler)System.Delegate.Combine(OnDebugStoppedEvt, value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                OnDebugStoppedEvt = (DebugStoppedEventHandler)System.Delegate.Remove(OnDebugStoppedEvt, value);
            }
        }

         public event DebugFinishedEventHandler OnDebugFinished
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                OnDebugFinishedEvt = (DebugFinishedEventHandler)System.Delegate.Combine(OnDebugFinishedEvt, value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                OnDebugFinishedEvt = (DebugFinishedEventHandler)System.Delegate.Remove(OnDebugFinishedEvt, value);
            }
        }

        public event LeaveScriptEventHandler OnLeaveScriptEvt
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                LeaveScriptEvt = (LeaveScriptEventHandler)System.Delegate.Combine(LeaveScriptEvt, value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                LeaveScriptEvt = (LeaveScriptEventHandler)System.Delegate.Remove(LeaveScriptEvt, value);
            }
        }


        /// <summary>
        /// Stores whatever synchronization context is current on the calling thread, which is the
        /// script thread when called from OnEnterScript or onHandleBreakPoint.
        /// </summary>
        internal void RememberContext()
        {
            debuggerSynchronizationContext = SynchronizationContext.Current;
        }
  
        /// <summary>
        /// A queued call request shared between the thread waiting in Invoke and the thread running
        /// InvokePending. InvokePending stores result before setting done, and Invoke reads result
        /// only after seeing done.
        /// </summary>
        private class CallFunctionOpts
        {
            public string name;
            public object[] args;
            public object result = null;
            public bool done = false;
            public CallFunctionOpts(string name, object[] args)
            {
                this.name = name;
                this.args = args;
            }
        }

        /// <summary>
        /// Invoke a global function in the script.
        /// </summary>
        /// <param name="name">name of the function</param>
        /// <param name="args">arguments</param>
        /// <returns>function result (if any)</returns>
        public object Invoke(string name, object[] args)
        {
            // First tries a direct call on the script's global dispatch through IExpando. If the
            // method is not found, it returns null without queueing. If anything throws, it queues
            // a request instead and polls every millisecond until InvokePending marks it done or a
            // stop is requested. It then removes the request and returns its result, which is null
            // when the wait ended through a stop.
            try
            {
                IExpando script = GetScriptExpandoObject();

                MethodInfo minfo = script.GetMethod(name, BindingFlags.Public);

                object result = null;

                if (minfo != null)
                {
                    result = minfo.Invoke(script, args);
                    ScriptIsBusy = true;
                }

                return result;
            }
            catch (Exception)
            {
                // If can't invoke direcly, add to the pending delegates
            }

            CallFunctionOpts opts = new CallFunctionOpts(name, args);
            lock (pendingCallsList_)
            {
                pendingCallsList_.Add(opts);
            }
            
            // This loop ends only when another thread runs InvokePending for this request or when
            // shouldStop_ is set.
            while (!opts.done && !shouldStop_)
                System.Threading.Thread.Sleep(1);

            lock (pendingCallsList_)
            {
                pendingCallsList_.Remove(opts);
            }

            return opts.result;
        }

        /// <summary>
        /// Static, so requests from every instance share one queue; all access happens under a lock
        /// on the list itself.
        /// </summary>
        private static List<CallFunctionOpts> pendingCallsList_ = new List<CallFunctionOpts>();

        /// <summary>
        /// Runs every request not yet done against the current script dispatch while holding the
        /// queue lock, so queued calls execute on the thread that calls this method. A request
        /// whose method is not found stays pending. An exception from a call leaves the loop, and
        /// the requests after it are left for a later pass.
        /// </summary>
        public void InvokePending()
        {
            lock (pendingCallsList_)
            {
                foreach (CallFunctionOpts call in pendingCallsList_)
                {
                    if (!call.done)
                    {
                        IExpando script = GetScriptExpandoObject();

                        MethodInfo minfo = script.GetMethod(call.name, BindingFlags.Public);

                        if (minfo != null)
                        {
                            call.result = minfo.Invoke(script, call.args);
                            call.done = true;
                        }
                    }
                }
            }
        }



        /// <summary>
        /// Shaped like IReflect.InvokeMember, but only name and args are used. It installs the
        /// saved context, forwards to Invoke and returns the result. An empty name or a failing
        /// call is logged, and null is returned.
        /// </summary>
        public object CallFunction(string name, System.Reflection.BindingFlags invokeAttr, System.Reflection.Binder binder, object target, object[] args, System.Reflection.ParameterModifier[] modifiers, System.Globalization.CultureInfo culture, string[] namedParameters)
        {
            SynchronizationContext.SetSynchronizationContext(debuggerSynchronizationContext);

            object ret = null;

            if (!string.IsNullOrEmpty(name))
            {
                try
                {
                    ret = Invoke(name, args);
                }
                catch (Exception ex)
                {
                    log.Error("Problem invoking script method:" + name, ex);
                }

            }
            else
            {
                log.Error("Attempt to call unknown event method:" + name);
            }

            return ret;
        }

        /// <summary>
        /// An enabled breakpoint is set as BREAKPOINT_ENABLED. A disabled one is set as
        /// BREAKPOINT_DELETED, so it is removed from the code context rather than kept inactive.
        /// </summary>
        public void SetBP(IDebugCodeContext codeContext, bool enabled)
        {
            log.Debug(MethodBase.GetCurrentMethod().Name);

            SynchronizationContext.SetSynchronizationContext(debuggerSynchronizationContext);

            if (enabled)
                codeContext.SetBreakPoint(tagBREAKPOINT_STATE.BREAKPOINT_ENABLED);
            else
                codeContext.SetBreakPoint(tagBREAKPOINT_STATE.BREAKPOINT_DELETED);
        }



        /// <summary>
        /// Init assigns this to Environment.CurrentDirectory before anything else, so relative
        /// paths used by the script resolve against it.
        /// </summary>
        public string CurrentDirectory
        {
            get
            {
                return this.currentDirectory;
            }
            set
            {
                this.currentDirectory = value;
            }
        }

        /// <summary>
        /// Read by GetScriptContents and by Init, which embeds it in the injected include line, so
        /// it must be set before DoInit.
        /// </summary>
        public string ScriptFileName
        {
            get
            {
                return scriptFileName;
            }
            set
            {
                scriptFileName = value;
            }
        }

        /// <summary>
        /// A breakpoint as the UI sees it: line and offset are relative to the user's file.
        /// UpdateBreakpoints shifts them by the document's firstLineLength to skip the injected
        /// include line.
        /// </summary>
        public class DebuggerBreakpoint
        {
            public uint line;
            public uint offset;
            public uint length;
            public String filePath;
            public bool enabled;
            public DebuggerBreakpoint(uint line, uint offset, uint length, String filePath)
            {
                this.line = line;
                this.offset = offset;
                this.length = length;
                this.filePath = filePath;
                this.enabled = true;
            }
        }

        /// <summary>
        /// Appends without checking for duplicates, so adding the same line twice gives two
        /// entries, and both get applied.
        /// </summary>
        public class DebuggerBreakpointList : List<DebuggerBreakpoint>
        {
            public DebuggerBreakpoint AddBreakpoint( uint line, uint offset, uint length, String docPath)
            {
                DebuggerBreakpoint bp = new DebuggerBreakpoint(line, offset, length, docPath);
                this.Add(bp);
                return bp;
            }
        }


        /// <summary>
        /// The UI's breakpoint set. UpdateBreakpoints matches it against each known document by
        /// full path, case-insensitively.
        /// </summary>
        private DebuggerBreakpointList debuggerBreakpointList = new DebuggerBreakpointList();
        public DebuggerBreakpointList Breakpoints
        {
            get
            {
                return debuggerBreakpointList;
            }
        }

        /// <summary>
        /// stackFrame is an interface pointer, from ResolvePtr or from the proxy, that
        /// GetLocals(IntPtr) later turns back into the frame.
        /// </summary>
        public class CallStackItem
        {
            public int line = 0;
            public string context = null;
            public SourceDocInfo docInfo;
            public IntPtr stackFrame;

            public int level;
            public CallStackItem(IntPtr dsf, int line, string context, SourceDocInfo docInfo)
            {
                this.stackFrame = dsf;
                this.line = line;
                this.context = context;
                this.docInfo = docInfo;
            }
        }

        public class CallStackFrames : List<CallStackItem>
        {
            public CallStackItem AddFrame(IntPtr dsf, int line, string context, SourceDocInfo docInfo)
            {
                CallStackItem item = new CallStackItem(dsf, line, context, docInfo);
                this.Add(item);
                // level is the count after the add, so it is 1-based: the first frame added gets
                // 1, the next 2.
                item.level = this.Count;
                return item;
            }
        }

        /// <summary>
        /// Replaced by GetCallStack in proxy mode and filled by AddCallStackFn. GetLocals treats
        /// element 0 as the topmost frame.
        /// </summary>
        private CallStackFrames currCallStack = new CallStackFrames();

        /// <summary>
        /// Shared accumulator. GetLocals and GetDebugProperty replace it with a new list on entry,
        /// and AddEnumVarFn appends to it while the proxy's EnumVars calls back.
        /// </summary>
        private VariableItems localVars = new VariableItems();

        /// <summary>
        /// One entry per script document seen at a break or in a call stack. codeContext is the
        /// document's interface pointer, and firstLineLength is the length of the injected include
        /// line, 0 when the text has none.
        /// </summary>
        public class SourceDocInfo 
        {
            public String name = "";
            public String path = "";
            public String contents = "";
            public int size;
            public int lines;
            public int firstLineLength;
            public DebuggerBreakpointList breakpoints = new DebuggerBreakpointList();

            public IntPtr codeContext;

            public SourceDocInfo(IntPtr codeContext, string name, int size, int lines, String path, string contents, int firstLineLength)
            {
                this.name = name;
                this.size = size;
                this.lines = lines;
                this.path = path;
                this.contents = contents;
                this.firstLineLength = firstLineLength;
                this.codeContext = codeContext;
                // Without a path (the text did not start with the include line), the contents are
                // written to a temp file named after the document. A number is appended until no
                // known document has that name and path: if "foo" already maps to %TEMP%\foo.js,
                // the next one becomes foo1.js. An existing file on disk with the chosen name is
                // overwritten.
                if (string.IsNullOrEmpty(this.path))
                {
                    int num = 0;
                    String temp = System.IO.Path.Combine(System.IO.Path.GetTempPath(), this.name + ".js");
                    while (FindDoc(this.name, temp) != null)
                    {
                        num++;
                        temp = System.IO.Path.Combine(System.IO.Path.GetTempPath(), this.name + num + ".js");
                    }

                    this.path = temp;

                    StreamWriter wrtr = System.IO.File.CreateText(temp);
                    wrtr.Write(this.contents);
                    wrtr.Close();
                }
            }
        }

        public class VariableItem
        {
            public String name;
            public String value;
            public String type;
            public uint childCount;
            public IntPtr debugProperty;
            public VariableItems fields;

            public VariableItem(String name, String value, String type, IntPtr debugProperty, uint childCount)
            {
                fields = new VariableItems();
                this.name = name;
                this.value = value;
                this.type = type;
                this.debugProperty = debugProperty;
                this.childCount = childCount;
            }
        }

        public class VariableItems : List<VariableItem>
        {
            public VariableItem AddVar(String name, String value, String type, IntPtr debugProperty, uint childCount)
            {
                VariableItem item = new VariableItem(name, value, type, debugProperty, childCount);
                this.Add(item);
                return item;

            }
        }              

        /// <summary>
        /// Fetches the engine's global dispatch and casts it to IExpando. It throws once Init has
        /// closed the engine and set scriptEngine to null, and Invoke then falls back to queueing.
        /// </summary>
        public IExpando GetScriptExpandoObject()
        {
            object obj;
            scriptEngine.GetScriptDispatch(null, out obj);
            return (IExpando)obj;
        }

        /// <summary>
        /// Returns an expando object that encapsulates a given script module (by name)
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public object GetScriptEntryPoint(string name)
        {
            object obj;
            scriptEngine.GetScriptDispatch(name, out obj);
            return obj;
        }

        /// <summary>
        /// Reads the whole startup file. The fallback text escapes backslashes so the file name
        /// stays valid inside a JScript string literal.
        /// </summary>
        string GetScriptContents()
        {
            StreamReader reader = IO.File.OpenText(ScriptFileName);
            string scriptText = "WScript.Echo('Cannot include source file:" + ScriptFileName.Replace("\\", "\\\\") + "');";
            // Simulate include of the startup file into the scriptlet, so that it gets debugged too
            if (reader != null)
            {
                scriptText = reader.ReadToEnd();
                reader.Close();
            }
            return scriptText;
        }

        #region COM Proxy Methods


        /// <summary>
        /// Identifies a document by name, line count and character count. Two documents that agree
        /// on all three are treated as one, and the first registered wins.
        /// </summary>
        static private SourceDocInfo FindDoc(string name, int nmLines, int nmChars)
        {
            foreach (SourceDocInfo doc in knownDocs)
            {
                if (doc.name == name && doc.lines == nmLines && doc.size == nmChars)
                {
                    return doc;
                }
            }

            return null;
        }

        /// <summary>
        /// Used by the SourceDocInfo constructor to pick a temp path that no registered document
        /// with the same name already uses.
        /// </summary>
        static private SourceDocInfo FindDoc(string name, string path)
        {
            foreach (SourceDocInfo doc in knownDocs)
            {
                if (doc.name == name && doc.path == path)
                {
                    return doc;
                }
            }

            return null;
        }

        /// <summary>
        /// Compares the two full paths case-insensitively. FileInfo throws on malformed paths, and
        /// callers either catch that or let it propagate.
        /// </summary>
        public bool IsSamePath( string myPath, string otherPath)
        {
            FileInfo file1 = new FileInfo(myPath);
            FileInfo file2 = new FileInfo(otherPath);

            return (("" + file1.FullName).ToUpper() == ("" + file2.FullName).ToUpper());
        }

        private void UpdateBreakpoints(SourceDocInfo doc)
        {
            log.Debug("UpdateBreakpoints for:"+doc.path);


            String path = System.IO.Path.GetFullPath(doc.path);


            foreach (DebuggerBreakpoint bp in Breakpoints)
            {

                if (IsSamePath(path, bp.filePath))
                {
                    log.Debug("Setting breakpoint at line: "+bp.line +" offset:" + bp.offset+"/"+bp.enabled);


                    if (proxyAttached)
                    {
                        // The line moves by one only when an include line exists; the offset
                        // always adds firstLineLength, which is 0 in that case.
                        SetBreakpoint(doc.codeContext, (uint)(doc.firstLineLength > 0 ? bp.line + 1 : bp.line), (uint)((long)bp.offset + doc.firstLineLength), bp.length, bp.enabled?1:0);
                        continue;
                    }
                    else
                    {

                        ProcessDebugManagerLib.IDebugDocumentText doct2 = Marshal.GetObjectForIUnknown(doc.codeContext) as ProcessDebugManagerLib.IDebugDocumentText;

                        IDebugDocumentContext idd2;

                        doct2.GetContextOfPosition((uint)((long)bp.offset + doc.firstLineLength), bp.length, out idd2);

                        IEnumDebugCodeContexts codeContexts;
                        idd2.EnumCodeContexts(out codeContexts);


                        uint num = 0;
                        IDebugCodeContext codeContext;
                        // Only the first code context for the position is used; when none exists,
                        // the breakpoint is silently skipped.
                        codeContexts.RemoteNext(1, out codeContext, out num);

                        if (num > 0)
                        {
                            SetBP(codeContext, bp.enabled);
                        }



                    }
                }
            }



        }

         /// <summary>
         /// Re-applies breakpoints to every known document. Each document's failure is logged
         /// separately so the rest are still updated. The step and continue methods call this
         /// before resuming so UI edits take effect.
         /// </summary>
         private void UpdateAllBreakpoints()
        {
            log.Debug("UpdateAllBreakpoints. Breakpoints available:" + Breakpoints.Count);
            foreach(SourceDocInfo doc in knownDocs)
            {
                try
                {
                    UpdateBreakpoints(doc);
                }
                catch (Exception ex)
                {
                    log.Error("Problem updating breakpoints for:" + doc.path, ex);
                }
            }
        }
        /// <summary>
        /// Breakpoints are applied as soon as a document becomes known, so they are active before
        /// execution moves on.
        /// </summary>
        private void AddDoc(SourceDocInfo doc)
        {
            knownDocs.Add(doc);
            UpdateBreakpoints(doc);
        }




        /// <summary>
        /// In proxy mode the proxy returns a pointer valid on its side. Otherwise the object's
        /// IUnknown pointer is taken directly.
        /// </summary>
        IntPtr ResolvePtr(object obj)
        {
            if (proxyAttached)
            {
                IntPtr result;
                ResolvePointer(obj, out result);
                return result;
            }
            else
            {
                return Marshal.GetIUnknownForObject(obj);
            }
        }

        /// <summary>
        /// Walks code context to document context to document. It takes the character position and
        /// length of the context, then the line and column of that position, which are zero-based
        /// since callers add one for display. It then finds the matching SourceDocInfo or creates
        /// one from the full document text. Failures in that lookup are logged, and docInfo is left
        /// null.
        /// </summary>
        private void GetLineNumberByCodeContext(IDebugCodeContext dcc, out uint line, out uint col, out uint position, out uint numChars, out SourceDocInfo docInfo)
        {
            IDebugDocumentContext doc;
            dcc.GetDocumentContext(out doc);
            IDebugDocument ddoc;
            doc.GetDocument(out ddoc);
            ProcessDebugManagerLib.IDebugDocumentText ddt2 = ddoc as ProcessDebugManagerLib.IDebugDocumentText;
            ddt2.GetPositionOfContext(doc, out position, out numChars);
            ddt2.GetLineOfPosition(position, out line, out col);
            IDebugDocumentText ddt = ddt2 as IDebugDocumentText;



            docInfo = null;
            try
            {
                uint docLines, docSize;

                ddt.GetSize(out docLines, out docSize);

                string docName;
                ddt.GetName(tagDOCUMENTNAMETYPE.DOCUMENTNAMETYPE_APPNODE, out docName);

                docInfo = FindDoc(docName, (int)docLines, (int)docSize);

                if (docInfo == null)
                {
                    // Two bytes per UTF-16 character plus one for a terminator: a 100-character
                    // document gets a 202-byte buffer. GetText reports in nmChars how many
                    // characters it actually copied, and only those are converted.
                    IntPtr iname = System.Runtime.InteropServices.Marshal.AllocHGlobal(2 * ((int)docSize + 1));
                    IntPtr iempty = IntPtr.Zero;
                    uint nmChars = 0;
                    ddt.GetText(0, iname, iempty, ref nmChars, docSize);
                    string docText = System.Runtime.InteropServices.Marshal.PtrToStringUni(iname, (int)nmChars);
                    System.Runtime.InteropServices.Marshal.FreeHGlobal(iname);

                    docInfo = CreateDocInfo(docText, ResolvePtr(ddt), docName, docSize, docLines);

                    
                }
            }
            catch (System.Exception ex)
            {
                log.Error("Marshall ex:", ex);
            }
        }

        /// <summary>
        /// Recognises the injected first line 'WScript.Include("path");\n' and extracts the path,
        /// turning doubled backslashes back into single ones. firstLineLength is set to that line's
        /// length including the newline. For 'WScript.Include("C:\\a.js");\nfoo()' the prefix is 17
        /// characters, the suffix is found at 25, firstLineLength is 29 and the path is C:\a.js.
        /// The document is registered through AddDoc.
        /// </summary>
        private SourceDocInfo CreateDocInfo( string resStr, IntPtr ddt, string docName, uint nmChars, uint nmLines)
        {
          
          

                SourceDocInfo docInfo;

                string prefix = "WScript.Include(\"";
                string include = "";
                int posFirstLine = 0;

                if (resStr.StartsWith(prefix))
                {
                    string suffix = "\");\n";
                    // IndexOf finds the first occurrence of the suffix, and it has to sit after
                    // position 0 for the prefix to be accepted.
                    int posEnd = resStr.IndexOf(suffix);
                    if (posEnd > 0)
                    {
                        posFirstLine = posEnd + suffix.Length;
                        include = resStr.Substring(prefix.Length, posEnd - prefix.Length);
                        include = include.Replace("\\\\", "\\");
                    }
                }

                docInfo = new SourceDocInfo(ddt, docName, (int)nmChars, (int)nmLines, include, resStr, posFirstLine);


                AddDoc(docInfo);


                return docInfo;

        }

        /// <summary>
        /// Resolves the frame to its code context and delegates to GetLineNumberByCodeContext.
        /// </summary>
        private void GetLineNumberByStackFrame(IDebugStackFrame dsf, out uint line, out uint col, out uint position, out uint numChars, out SourceDocInfo docInfo)
        {

            IDebugCodeContext codeContext; 
            dsf.GetCodeContext(out codeContext);

            GetLineNumberByCodeContext(codeContext, out line, out col, out position, out numChars, out docInfo);
        }

        /// <summary>
        /// Proxy callback invoked once per variable while EnumVars runs; it appends to whatever
        /// list localVars currently holds.
        /// </summary>
        void AddEnumVarFn(string name, string value, string vtype, uint childCount, IntPtr prop)
        {
            localVars.AddVar(name, value, vtype, prop, childCount);
        }

        /// <summary>
        /// Get local vars for the current (topmost) stack frame
        /// </summary>
        /// <returns>VariableItems object containing a list of vars</returns>
        public VariableItems GetLocals()
        {
            log.Debug("GetLocals called");

            localVars = new VariableItems();

            if (proxyAttached)
            {
                if (currCallStack.Count > 0)
                {
                    EnumVars(currCallStack[0].stackFrame, IntPtr.Zero);
                    log.Debug("GetLocals done. Vars read:" + localVars.Count);
                    return localVars;
                }
                else return new VariableItems();

            }
            else
            {

                SynchronizationContext.SetSynchronizationContext(debuggerSynchronizationContext);


                VariableItems ret = new VariableItems();


                // Enumerate the call stack frames to get at variables
                IEnumDebugStackFrames enumStacks;
                debugThread.EnumStackFrames(out enumStacks);

                tagDebugStackFrameDescriptor stackFrame;

                uint numframes = 0;
                enumStacks.RemoteNext(1, out stackFrame, out numframes);
                if (numframes > 0)
                {
                    ret = GetLocals(ResolvePtr(stackFrame.pdsf));

                }
                log.Debug("GetLocals done. Vars read:" + localVars.Count);
                return ret;
            }
        }

        /// <summary>
        /// Get local variables for the ptr to a debugStackFrame
        /// </summary>
        /// <param name="stackFramePtr">IUnknown ptr to a DebugStackFrame object</param>
        /// <returns>VariableItems object containing a list fo vars</returns>
        public VariableItems GetLocals(IntPtr stackFramePtr)
        {
            log.Debug("GetLocals (frame):" + stackFramePtr);

            localVars = new VariableItems();

            if (proxyAttached)
            {
                log.Debug("currCallStack.Count:" + currCallStack.Count);
                if (currCallStack.Count > 0)
                {
                    log.Debug("EnumVars (frame):" + stackFramePtr);
                    EnumVars(stackFramePtr, IntPtr.Zero);
                    log.Debug("GetLocals (frame) done. Vars read:" + localVars.Count);
                    return localVars;
                }
                else
                    return localVars;
            }
            else
            {

                SynchronizationContext.SetSynchronizationContext(debuggerSynchronizationContext);

                VariableItems ret = new VariableItems();

                // Enumerate the call stack frames to get at variables
                IDebugStackFrame sf = Marshal.GetObjectForIUnknown(stackFramePtr) as IDebugStackFrame;

                IDebugProperty debugPropertyObj;
                sf.GetDebugProperty(out debugPropertyObj);

                if (debugPropertyObj != null)
                {
                    ret.AddRange(GetDebugProperty(ResolvePtr(debugPropertyObj)));
                }
                log.Debug("GetLocals (frame) done. Vars read:" + localVars.Count);
                return ret;
            }
        }
        /// <summary>
        /// Get child props for a debug prop
        /// </summary>
        /// <param name="debugPropertyPtr"></param>
        /// <returns></returns>
        public VariableItems GetDebugProperty(IntPtr debugPropertyPtr)
        {
            log.Debug("GetDebugProperty:" + debugPropertyPtr);

            localVars = new VariableItems();

            try
            {

                if (proxyAttached)
                {
                    EnumVars(IntPtr.Zero, debugPropertyPtr);
                    log.Debug("GetDebugProperty done. Vars read:" + localVars.Count);
                    return localVars;
                }
                else
                {

                    IDebugProperty prop = Marshal.GetObjectForIUnknown(debugPropertyPtr) as IDebugProperty;

                    IEnumDebugPropertyInfo props;
                    uint fetched =0;

                    Guid guid = typeof(IEnumDebugPropertyInfo).GUID;
                    prop.EnumMembers(0x3F, 10, ref guid, out props);

                    if (props != null)
                    {

                        uint count;
                        props.GetCount(out count);
                        tagDebugPropertyInfo info = new tagDebugPropertyInfo();

                        // Iterates exactly the number of entries GetCount reported, fetching one
                        // per call.
                        while (count > 0)
                        {
                            count--;
                            props.RemoteNext(1, out info, out fetched);
                            uint subprops = 0;
                            if (info.m_pDebugProp != null)
                            {
                                try
                                {
                                    IEnumDebugPropertyInfo subPropInfo;
                                    info.m_pDebugProp.EnumMembers(0x3F, 10, ref guid, out subPropInfo);
                            subPropInfo.GetCount(out subprops);
                                }
                                catch (Exception)
                                {
                                }
                            }
                            localVars.AddVar(info.m_bstrName, info.m_bstrValue, info.m_bstrType, ResolvePtr(info.m_pDebugProp), subprops);
                            
                        }
                    }
                    
                }
            }
            catch (Exception ex)
            {
                log.Debug("Expected error in GetDebugProperty:"+ex.Message);
            }
            log.Debug("GetDebugProperty done. Vars read:" + localVars.Count);
            return localVars;
        }

        /// <summary>
        /// Update value of a variable directly
        /// </summary>
        /// <param name="name">Variable Name (Path) to update</param>
        /// <param name="value">Value to assign as a string (the runtime will attempt type conversion)</param>
        /// <returns>"" if OK, otherwise error</returns>
        public string DoUpdateValue(string name, string value)
        {
            string expr = String.Format("{0} = {1}", name, value);
            return DoEvalExpression(expr);
        }


        /// <summary>
        /// Evaluate an expression (as string)
        /// </summary>
        /// <param name="expr">Expression to evaluate</param>
        /// <returns>result string</returns>
        public string DoEvalExpression(string expr)
        {
            log.Debug("DoEvalExpression: " + expr);

            string result = "<Not Available>";

            if (ScriptIsBusy) // Busy
            {
                result = "<Busy>";
                log.Debug("DoEvalExpression: result" + result);
                return result;
            }


            try
            {
                if (proxyAttached)
                {
                    log.Info("Calling EvalJS");
                    result = EvalJS(expr);
                    log.Debug("DoEvalExpression: result" + result);
                    return result;
                }
                else
                {
                    SynchronizationContext.SetSynchronizationContext(debuggerSynchronizationContext);
                    tagDebugStackFrameDescriptor stackFrame;

                    IEnumDebugStackFrames enumStacks;
                    debugThread.EnumStackFrames(out enumStacks);

                    uint numframes = 0;
                    enumStacks.RemoteNext(1, out stackFrame, out numframes);

                    IDebugExpression idbex2;
                    IDebugExpressionContext idpc2 = stackFrame.pdsf as IDebugExpressionContext;
                    idpc2.ParseLanguageText(expr, 10, "", 0x3, out idbex2);

                    DebugExpressionCallback del = new DebugExpressionCallback();

                    idbex2.Start(del);

                    // Blocks the calling thread without a timeout until the engine calls
                    // onComplete.
                    del.WaitComplete();

                    int pErr;
                    idbex2.GetResultAsString(out pErr, out result);
                }
            }
            catch (Exception ex)
            {
                result = ex.Message;
                log.Debug("Error evaluating expression:", ex);
            }
            log.Debug("DoEvalExpression: result" + result);
            return result;
        }

        /// <summary>
        /// One-shot completion signal: the manual-reset event stays set after onComplete, so each
        /// evaluation needs a new instance.
        /// </summary>
        public class DebugExpressionCallback : IDebugExpressionCallBack
        {
            private EventWaitHandle evtHandle = new EventWaitHandle(false, EventResetMode.ManualReset);

            public DebugExpressionCallback()
            {
            }

            public void WaitComplete()
            {
                evtHandle.WaitOne();
            }


            //
            // Callback completion notification
            //
            public void onComplete()
            {
                evtHandle.Set();
            }
        }


        /// <summary>
        /// Takes the first thread of the debug application as debugThread and reads its top frame.
        /// Resolving that frame's location registers the frame's document in knownDocs if it is
        /// new, which through AddDoc also applies matching breakpoints.
        /// </summary>
        public void DoIncludeFile(string path)
        {
            log.Debug("Including:" + path);

            IEnumRemoteDebugApplicationThreads threads;
            debugApp.EnumThreads(out threads);

            uint fetched = 0;
            threads.Reset();
            threads.RemoteNext(1, out debugThread, out fetched);

            if (fetched > 0) // there is a current frame
            {
                IEnumDebugStackFrames enumStacks;
                debugThread.EnumStackFrames(out enumStacks);

                enumStacks.Reset();

                tagDebugStackFrameDescriptor stackFrame;

                enumStacks.RemoteNext(1, out stackFrame, out fetched);
                if (fetched > 0)
                {
                    uint line, col, position, nmChars;
                    SourceDocInfo docInfo;
                    GetLineNumberByStackFrame(stackFrame.pdsf, out line, out col, out position, out nmChars, out docInfo);

                    log.Debug("Included doc:" + docInfo.name + " " + docInfo.path);
                }
            }
        }


        /// <summary>
        /// Gives the engine the parent form's window handle for any UI it shows.
        /// </summary>
        void IActiveScriptSiteWindow.GetWindow(out IntPtr phwnd)
        {
            log.Debug(MethodBase.GetCurrentMethod().Name + ".");
            phwnd = parentForm_.Handle;
        }

        void IActiveScriptSiteWindow.EnableModeless(int fEnable)
        {
            log.Debug(MethodBase.GetCurrentMethod().Name + ".");
        }

        /// <summary>
        /// Connects this object as the debugger of the given application. In proxy mode the proxy's
        /// own StartDebugSession is used instead.
        /// </summary>
        void IDebugSessionProvider.StartDebugSession(IRemoteDebugApplication pda)
        {
            log.Debug(MethodBase.GetCurrentMethod().Name + ".");
            pda.ConnectDebugger(this);
        }

        void IApplicationDebugger.CreateInstanceAtDebugger(ref System.Guid rclsid, object pUnkOuter, uint dwClsContext, ref System.Guid riid, out object ppvObject)
        {
            log.Debug(MethodBase.GetCurrentMethod().Name + ".");
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        void IApplicationDebugger.QueryAlive()
        {
            log.Debug(MethodBase.GetCurrentMethod().Name + ".");
        }

        void IApplicationDebugger.onClose()
        {
            log.Debug(MethodBase.GetCurrentMethod().Name + "");
        }

        /// <summary>
        /// Output the debugged application sends to the debugger ends up on OnDebugOutput.
        /// </summary>
        void IApplicationDebugger.onDebugOutput(string pstr)
        {
            log.Debug("onDebugOutput:"+pstr);
            AddEcho(pstr);
        }

        void IApplicationDebugger.onDebuggerEvent(ref System.Guid riid, object punk)
        {
            log.Debug(MethodBase.GetCurrentMethod().Name + ": riid:"+riid+" unk:"+punk);
        }

        /// <summary>
        /// Proxy callback for every break. It clears the busy flag and finds or creates the
        /// document; docText is used only when the document is new. Error breaks yield a message
        /// such as "C:\a.js(3,5): x is undefined" unless stopping. OnDebugStopped is raised only
        /// when no stop is pending, and DoStop runs when one is. Exceptions are logged.
        /// </summary>
        private void BreakpointCallBackFn(
            tagBREAKREASON br,
            Int32 docSize,
            Int32 docLines,
            string docName,
            string docText,

            Int32 bpLine,
            Int32 bpCol,
            Int32 bpPosition,
            Int32 bpChars,


            Int32 errCode,
            string errDescription,
            IntPtr dtptr
            )
        {
            try
            {
                log.Debug("BreakpointCallBackFn: " + docName + ": " + bpLine);
                ScriptIsBusy = false;

                SourceDocInfo docInfo = FindDoc(docName, docLines, docSize);

                if (docInfo == null)
                {
                    docInfo = CreateDocInfo(docText, dtptr, docName, (uint)docSize, (uint)docLines);

                    
                }

                string errStr = null;
                if (br == tagBREAKREASON.BREAKREASON_ERROR && !shouldStop_)
                {
                    if(docInfo != null)
                    {
                        errStr = string.Format("{0}({1},{2}): {3}", docInfo.path, bpLine, bpCol, errDescription);
                    } else
                    {
                        errStr = string.Format("Error ({0}): {1}", errCode, errDescription);
                    }
                    
                }

                if ((!shouldStop_) && OnDebugStoppedEvt != null) OnDebugStoppedEvt(docInfo, (uint)bpPosition, (uint)bpChars, errStr);


                if (shouldStop_)
                    DoStop();
            }
            catch (Exception ex)
            {
                log.Error("Exception in BreakpointCallBackFn:", ex);
            }
        }
    


        /// <summary>
        /// Handle the break, update the UI.
        /// </summary>
        /// <param name="debugThread">Script thread that hit the breakpoint</param>
        /// <param name="br">The breakpoint enum value</param>
        void IApplicationDebugger.onHandleBreakPoint(IRemoteDebugApplicationThread prpt, tagBREAKREASON br, IActiveScriptErrorDebug pError)
        {
            RememberContext();
            ScriptIsBusy = false;
            debugThread = prpt; // we need to keep the reference
            log.Debug("onHandleBreakPoint:"+br);

            if ((br == tagBREAKREASON.BREAKREASON_BREAKPOINT) || (br == tagBREAKREASON.BREAKREASON_STEP) || (br == tagBREAKREASON.BREAKREASON_ERROR) || (br == tagBREAKREASON.BREAKREASON_DEBUGGER_HALT))
            {
                try
                {


                    log.Debug("Fetching stack frames");
                    // Enumerate the call stack frames
                    IEnumDebugStackFrames enumStacks;
                    debugThread.EnumStackFrames(out enumStacks);
                    log.Debug("Enum done");
                        tagDebugStackFrameDescriptor stackFrame;

                        uint fetched;
                        enumStacks.RemoteNext(1, out stackFrame, out fetched);
                        log.Debug("Got 1st frame");

                        uint line, col, position, nmChars;
                        SourceDocInfo docInfo;
                        GetLineNumberByStackFrame(stackFrame.pdsf, out line, out col, out position, out nmChars, out docInfo);

                        // Only logged; shows the zero-based line and position as 1-based.
                        string msg = string.Format("Breakpoint hit on line {0}:{1} in script!", line+1, position+1);

                        log.Debug("Breakpoint message"+msg);

                        string errStr = null;
                        if (br == tagBREAKREASON.BREAKREASON_ERROR && !shouldStop_)
                        {
                            stdole.EXCEPINFO err;
                            pError.RemoteGetExceptionInfo(out err);
                            errStr = string.Format("Error ({0}): {1}", err.scode, err.bstrDescription);
                        }


                        if ((!shouldStop_) && OnDebugStoppedEvt != null) OnDebugStoppedEvt(docInfo, position, nmChars, errStr);
                        
                    log.Debug("Breakpoint notified");


                }
                catch (Exception ex)
                {
                    log.Error("Problem processing breakpoint:", ex);
                }

            }
            else
            {
                log.Debug("Not handled");
                throw new NotImplementedException("The method or operation is not implemented.");
            }
        }

        #endregion

        /// <summary>
        /// Hands the engine the debug application created in Init.
        /// </summary>
        void IActiveScriptSiteDebug.GetApplication(out IDebugApplication ppda)
        {
            log.Debug(MethodBase.GetCurrentMethod().Name + ".");

            ppda = debugApp;
        }

        /// <summary>
        /// Converts an offset within a script block into an absolute document position by adding
        /// the block's start. The single block starts at 0, so offset 25 stays 25. It throws when
        /// no document helper exists.
        /// </summary>
        void IActiveScriptSiteDebug.GetDocumentContextFromPosition(uint dwSourceContext, uint uCharacterOffset, uint uNumChars, out IDebugDocumentContext ppsc)
        {
            log.Debug(MethodBase.GetCurrentMethod().Name + ".");

            if (debugDocHelper != null)
            {
                ProcessDebugManagerLib.IActiveScript script;
                uint start, len;
                debugDocHelper.GetScriptBlockInfo(dwSourceContext, out script, out start, out len);
                debugDocHelper.CreateDebugDocumentContext(start + uCharacterOffset, uNumChars, out ppsc);
            }
            else
            {
                throw new NotImplementedException("The method or operation is not implemented.");
            }
        }

        /// <summary>
        /// The application node comes from the document helper; it throws when there is no helper.
        /// </summary>
        void IActiveScriptSiteDebug.GetRootApplicationNode(out IDebugApplicationNode ppdanRoot)
        {
            if (debugDocHelper != null)
            {
                debugDocHelper.GetDebugApplicationNode(out ppdanRoot);
            }
            else
            {
                throw new NotImplementedException("The method or operation is not implemented.");
            }
        }

        /// <summary>
        /// Never enters the debugger for an error. While a stop is pending, it also tells the
        /// engine not to call OnScriptError afterwards. Otherwise it asks for that call, so
        /// OnScriptError records the error details. It shows the exception info, line text and
        /// position in a message box.
        /// </summary>
        void IActiveScriptSiteDebug.OnScriptErrorDebug(IActiveScriptErrorDebug pErrorDebug, out int pfEnterDebugger, out int pfCallOnScriptErrorWhenContinuing)
        {
            log.Debug(MethodBase.GetCurrentMethod().Name + ".");
            pfEnterDebugger = 0;

            if (shouldStop_)
            {
                pfCallOnScriptErrorWhenContinuing = 0;
                return;
            }

            pfEnterDebugger = 0;
            pfCallOnScriptErrorWhenContinuing = 1;

            if (pErrorDebug != null)
            {
                stdole.EXCEPINFO err;

                pErrorDebug.RemoteGetExceptionInfo(out err);
                string str;
                pErrorDebug.GetSourceLineText(out str);
                uint n1, n2;
                int n3;
                pErrorDebug.GetSourcePosition(out n1, out n2, out n3);
                MessageBox.Show("Err:"+err+" line:"+ str+" ctx:"+n1+" line:"+n2+" char:"+n3);
            }
        }

        /// <summary>
        /// Polled by the engine during execution: returning 1 tells it to terminate the running
        /// script, and 0 lets it continue.
        /// </summary>
        int IActiveScriptSiteInterruptPoll.QueryContinue()
        {
            if (shouldStop_)
                return 1;

            return 0;
        }


        #region Public Methods (debugger invoked)

        /// <summary>
        /// Creates the callback delegates, marks proxy mode, and creates the proxy COM object. It
        /// exchanges delegates with the proxy: ours go in, the proxy's command delegates come back.
        /// It then starts the debug session with the proxy as debugger, so break notifications
        /// arrive through BreakpointCallBackFn.
        /// </summary>
        public void InitProxy()
        {
            BreakPointCallBack = new BreakpointCallBackDelegate(BreakpointCallBackFn);
            AddEnumVar = new AddEnumVarDelegate(AddEnumVarFn);
            AddCallStack = new AddCallStackDelegate(AddCallStackFn);
            proxyAttached = true;

            object proxyObj = new ApplicationDebugger();
            IApplicationDebuggerProxy proxy = proxyObj as IApplicationDebuggerProxy;
            proxy.AttachProxy(this, BreakPointCallBack, out CallStackRequest, AddCallStack, out EnumVars, AddEnumVar, out EvalJS, out ContinueFn, out GetDocInfo, out ScriptBreak, out ScriptStop, out SetBreakpoint, out ResolvePointer);

            (proxy as IDebugSessionProvider).StartDebugSession((IRemoteDebugApplication)debugApp);
        }
        
        /// <summary>
        /// Initialize the script host!
        /// This is the main loop -> it starts the engine and runs the scriptText.
        /// </summary>
        public void Init()
        {
            // Reset first, so the final wait blocks until a new release signal even if a previous
            // run left the event set.
            releaseDebuggerEvent.Reset();

            log.Debug(MethodBase.GetCurrentMethod().Name + ".");
            // Clears a stop request left over from a previous run.
            shouldStop_ = false;

            try
            {
                Environment.CurrentDirectory = CurrentDirectory;


                // debug document provider
                IProcessDebugManager pdm = new ProcessDebugManagerStandIn();
                procDebugMgr = pdm; // for correct cleanup
                procDebugMgr.CreateApplication(out debugApp);
                // The managed thread id makes the application name differ between hosts running on
                // different threads.
                debugApp.SetName("MyScriptHost" + System.Threading.Thread.CurrentThread.ManagedThreadId);
                pdm.AddApplication(debugApp, out debugAppCookie);


                try
                {
                    // If the proxy cannot be attached, the run ends here: the user is told,
                    // OnDebugFinished is raised and the method returns before the final wait, so
                    // the thread exits at once.
                    InitProxy();
                }
                catch (Exception ex)
                {
                    log.Debug("Error trying InitProxy", ex);
                    MessageBox.Show("ConnectionPointWrapper.dll is not properly registered!");

                     if (OnDebugFinishedEvt != null) OnDebugFinishedEvt();
                    return;
                }




                {
                    CDebugDocumentHelper dochelper;
                    // The helper ties the script text to a document under the debug application,
                    // which GetDocumentContextFromPosition and GetRootApplicationNode rely on.
                    procDebugMgr.CreateDebugDocumentHelper(null, out dochelper);
                    debugDocHelper = dochelper;
                    dochelper.Init(debugApp, "MyScriptHost", "MyScriptHost", 0);
                    dochelper.Attach(null);
                }

                // script engine
                JScript eng = new JScript();

                // InitNew has to come before SetScriptSite and the state change to initialized.
                IActiveScriptParse parse = (IActiveScriptParse)eng;
                parse.InitNew();

                scriptEngine = (IActiveScript)eng;            // script engine must be IActiveScript
                scriptEngine.SetScriptSite(this);             // do not understand Jscript unless this is set
                scriptEngine.SetScriptState(SCRIPTSTATE.SCRIPTSTATE_INITIALIZED);

                debugEngine = scriptEngine as ProcessDebugManagerLib.IActiveScriptDebug;
                // Registers the WScript global; the engine resolves it through GetItemInfo.
                scriptEngine.AddNamedItem("WScript", (0x2 | 0x8));

                // The include line precedes the file's own text. For C:\a.js it reads
                // WScript.Include("C:\\a.js"); and a newline. CreateDocInfo recognises this line
                // later, and firstLineLength shifts breakpoints and line numbers by it.
                string scriptText = "WScript.Include(\"" + ScriptFileName.Replace("\\", "\\\\") + "\");\n" + GetScriptContents();


                 debugDocHelper.AddUnicodeText(scriptText);

              
                ProcessDebugManagerLib.IActiveScript activeScript = scriptEngine as ProcessDebugManagerLib.IActiveScript;

                // A single block from position 0 over the whole text, whose cookie is passed to
                // ParseScriptText.
                debugDocHelper.DefineScriptBlock(0, (uint)scriptText.Length,
                    activeScript, 0, out dwSourceContext);



                IntPtr zero = IntPtr.Zero;
                EXCEPINFO ei;
                parse.ParseScriptText(scriptText, null, IntPtr.Zero, null,
                    dwSourceContext, 0, (uint)(SCRIPTTEXT.SCRIPTTEXT_ISPERSISTENT | SCRIPTTEXT.SCRIPTTEXT_ISVISIBLE), zero, out ei);

                // Cleared after parsing and before the script starts, so the list holds only
                // documents seen during this run.
                knownDocs.Clear();

                hasLastError_ = false;
                ScriptIsBusy = true;

                // Runs the global code; breaks and their callbacks happen inside this call, which
                // returns when the script finishes or is aborted.
                scriptEngine.SetScriptState(SCRIPTSTATE.SCRIPTSTATE_STARTED);

                // Nulling the engine makes the continue, step and break methods return without
                // doing anything after the run.
                scriptEngine.Close();
                scriptEngine = null;

            }
            catch (Exception ex)
            {
                // Without a recorded script error the exception's message is echoed. Otherwise the
                // message is built from the file name, the recorded line and character and the
                // error text, echoed and shown in a message box.
                if (!hasLastError_)
                {                   
                    AddEcho(ex.Message);                                  
                }
                else
                {                   
                    string ds = string.Format("{0}({1}, {2}) {3}", ScriptFileName, lastErrorLine_ - 1u, lastErrorChar_, lastErrorText_);
                    AddEcho(ds);
                    MessageBox.Show(ds, "Script Debugger");
                }
                try
                {
                    // The field is cleared before Close so other methods see no engine; failures
                    // while closing are ignored.
                    IActiveScript engn = scriptEngine;
                    scriptEngine = null;
                    engn.Close();
                }
                catch (Exception) { };
            }

            if (wscript_ != null)
            {
                wscript_.DisconnectAll();
                wscript_ = null;
            }

            // Raised after both successful and failed runs, before the thread waits for release.
            if (OnDebugFinishedEvt != null) OnDebugFinishedEvt();

            try
            {
                // Stops a monitoring helper; any failure there is ignored.
                AltaTra.Util.GetSingleton().StopMonitor();
            }
            catch (Exception) { }

            ScriptIsBusy = false;

            // Holds the thread, and with it the STA apartment, until ReleaseScriptHost sets the
            // event.
            releaseDebuggerEvent.WaitOne();

            runningDebuggerThread = null;
        }

        /// <summary>
        /// Thread entry point; exceptions escaping Init are logged instead of ending the process.
        /// </summary>
        private void ScriptRunThread()
        {
            try
            {
                Init();
            }
            catch (System.Exception ex)
            {
                log.Debug("In ScriptRunThread Error:", ex);
            }

        }

        /// <summary>
        /// Copies the arguments and records the calling thread. It starts Init on a new
        /// single-threaded-apartment thread, as the COM script engine and debug objects require,
        /// and returns without waiting.
        /// </summary>
        public void DoInit(string[] arguments)
        {
            log.Info("DoInit, arguments:" + arguments);
            scriptArguments_.Clear();
            scriptArguments_.AddRange(arguments);
            mainThread = Thread.CurrentThread;
            Thread th = new Thread(ScriptRunThread);
            th.Name = "JS Debugger Thread";
            th.SetApartmentState(ApartmentState.STA);
            th.Start();
        }

        /// <summary>
        /// Does nothing once the engine is gone. It marks the script busy and, in proxy mode,
        /// re-applies breakpoints and resumes through ContinueFn. In direct mode it resumes the
        /// stored thread, skipping the failing statement when the stop was an error.
        /// </summary>
        public void DoContinue()
        {
            try
            {
                if(scriptEngine == null)
                    return;

                ScriptIsBusy = true;

                if(ContinueFn != null)
                {
                    UpdateAllBreakpoints();
                    log.Debug("Trying Continue");
                    ContinueFn(tagBREAKRESUME_ACTION.BREAKRESUMEACTION_CONTINUE);
                    log.Debug("Trying Continue done");
                    return;
                }

                 // This is important for COM objects to behave correctly
                SynchronizationContext.SetSynchronizationContext(debuggerSynchronizationContext);
                IRemoteDebugApplication rapp;
                debugThread.GetApplication(out rapp);
                if (rapp != null)
                {
                    
                    rapp.ResumeFromBreakPoint(debugThread,
                    tagBREAKRESUME_ACTION.BREAKRESUMEACTION_CONTINUE,
                    tagERRORRESUMEACTION.ERRORRESUMEACTION_SkipErrorStatement);
                }
            }
            catch (System.Exception ex)
            {
                log.Debug("Error:", ex);
            }
        }

        /// <summary>
        /// Same pattern as DoContinue with a step-into action; the direct path also re-applies
        /// breakpoints before resuming.
        /// </summary>
        public void DoStepIn()
        {
            try
            {
                if (scriptEngine == null)
                    return;

                ScriptIsBusy = true;

                if (ContinueFn != null)
                {
                    UpdateAllBreakpoints();
                    log.Debug("Trying Continue");
                    ContinueFn(tagBREAKRESUME_ACTION.BREAKRESUMEACTION_STEP_INTO);
                    log.Debug("Trying Continue Done");
                    return;
                }

                SynchronizationContext.SetSynchronizationContext(debuggerSynchronizationContext);
                IRemoteDebugApplication rapp;
                debugThread.GetApplication(out rapp);
                if (rapp != null)
                {
                    UpdateAllBreakpoints();
                    rapp.ResumeFromBreakPoint(debugThread,
                        tagBREAKRESUME_ACTION.BREAKRESUMEACTION_STEP_INTO,
                        tagERRORRESUMEACTION.ERRORRESUMEACTION_SkipErrorStatement);
                }
            }
            catch (System.Exception ex)
            {
                log.Debug("Error:", ex);
            }
        }

        /// <summary>
        /// Step-out, chosen by proxyAttached rather than by ContinueFn being present; otherwise
        /// like DoStepIn.
        /// </summary>
        public void DoStepOut()
        {
            try
            {
                if (scriptEngine == null)
                    return;

                ScriptIsBusy = true;

                if (proxyAttached)
                {
                    UpdateAllBreakpoints();
                    log.Debug("Trying Continue");
                    ContinueFn(tagBREAKRESUME_ACTION.BREAKRESUMEACTION_STEP_OUT);
                    log.Debug("Trying Continue Done");
                    return;
                }

                SynchronizationContext.SetSynchronizationContext(debuggerSynchronizationContext);
                IRemoteDebugApplication rapp;
                debugThread.GetApplication(out rapp);
                if (rapp != null)
                {
                    UpdateAllBreakpoints();
                    rapp.ResumeFromBreakPoint(debugThread,
                        tagBREAKRESUME_ACTION.BREAKRESUMEACTION_STEP_OUT,
                        tagERRORRESUMEACTION.ERRORRESUMEACTION_SkipErrorStatement);
                }
            }
            catch (System.Exception ex)
            {
                log.Debug("Error:" , ex);
            }
        }

        /// <summary>
        /// Step-over, with the same branching as DoStepOut.
        /// </summary>
        public void DoStepOver()
        {
            try
            {
                if (scriptEngine == null)
                    return;

                ScriptIsBusy = true;

                if (proxyAttached)
                {
                    UpdateAllBreakpoints();
                    log.Debug("Trying Continue");
                    ContinueFn(tagBREAKRESUME_ACTION.BREAKRESUMEACTION_STEP_OVER);
                    log.Debug("Trying Continue Done");
                    return;
                }

                SynchronizationContext.SetSynchronizationContext(debuggerSynchronizationContext);
                IRemoteDebugApplication rapp;
                debugThread.GetApplication(out rapp);
                if (rapp != null)
                {
                    UpdateAllBreakpoints();
                    rapp.ResumeFromBreakPoint(debugThread,
                        tagBREAKRESUME_ACTION.BREAKRESUMEACTION_STEP_OVER,
                        tagERRORRESUMEACTION.ERRORRESUMEACTION_SkipErrorStatement);
                }
            }
            catch (System.Exception ex)
            {
                log.Debug("Error:" ,ex);
            }
        }

        /// <summary>
        /// Sets the stop flag and requests a break. In proxy mode it resumes with an abort action
        /// and returns, so the second block runs only if that resume throws, and then calls
        /// ScriptStop. In direct mode it first resumes with continue plus abort-and-return-error,
        /// then resumes again with a full abort.
        /// </summary>
        public void DoStop()
        {
            try
            {
                shouldStop_ = true;
                DoBreak();
                if (proxyAttached)
                {

                    log.Debug("Trying Continue");
                    ContinueFn(tagBREAKRESUME_ACTION.BREAKRESUMEACTION_ABORT);
                    log.Debug("Trying Continue Done");
                    return;
                }

                SynchronizationContext.SetSynchronizationContext(debuggerSynchronizationContext);
                IRemoteDebugApplication rapp;
                debugThread.GetApplication(out rapp);
                rapp.ResumeFromBreakPoint(debugThread,
                    tagBREAKRESUME_ACTION.BREAKRESUMEACTION_CONTINUE,
                    tagERRORRESUMEACTION.ERRORRESUMEACTION_AbortCallAndReturnErrorToCaller);

             
            }
            catch (System.Exception ex)
            {
                log.Debug("DoStop:" + ex.Message);
            }

            try
            {


                if (proxyAttached)
                {

                    ScriptStop();
                }
                else
                {
                    SynchronizationContext.SetSynchronizationContext(debuggerSynchronizationContext);
                    IRemoteDebugApplication rapp;
                    debugThread.GetApplication(out rapp);
                    rapp.ResumeFromBreakPoint(debugThread, tagBREAKRESUME_ACTION.BREAKRESUMEACTION_ABORT, tagERRORRESUMEACTION.ERRORRESUMEACTION_AbortCallAndReturnErrorToCaller);

                }
            }
            catch (System.Exception ex)
            {
                log.Debug("Cannot do BREAKRESUMEACTION_ABORT:" + ex.Message);
            }
        }

        /// <summary>
        /// Requests a break in running script. It does nothing once the engine is gone and uses
        /// ScriptBreak in proxy mode or CauseBreak on the stored thread's application otherwise.
        /// Errors are logged.
        /// </summary>
        public void DoBreak()
        {

            try
            {
                if (scriptEngine == null)
                    return;

                if (proxyAttached)
                {
                    log.Debug("Calling ScriptBreak");
                    ScriptBreak();
                    log.Debug("Calling ScriptBreak Done");
                    return;
                }

                SynchronizationContext.SetSynchronizationContext(debuggerSynchronizationContext);
                IRemoteDebugApplication rapp;
                debugThread.GetApplication(out rapp);
                rapp.CauseBreak();
            }
            catch (Exception ex)
            {
                log.Debug("Error:",ex);
            }
        }

        /// <summary>
        /// Proxy callback run once per frame while CallStackRequest executes. If the frame's
        /// document is unknown, it fetches size, lines, name and text through GetDocInfo and
        /// registers it, with docInfo as its pointer. The frame is then appended to currCallStack.
        /// </summary>
        public void AddCallStackFn(string context, int line, string docName, int docLines, int docSize, IntPtr docInfo, IntPtr stackInfo)
        {
            log.Debug("Registering CallStack item: " + context);

            try
            {
                SourceDocInfo doc = FindDoc(docName, docLines, docSize);

                if (doc == null)
                {
                    IntPtr namePtr, textPtr;
                    GetDocInfo(docInfo, out docSize, out docLines, out namePtr, out textPtr);
                    string docText = Marshal.PtrToStringUni(textPtr, docSize);
                    docName = Marshal.PtrToStringUni(namePtr);
                    doc = CreateDocInfo(docText, docInfo, docName, (uint)docSize, (uint)docLines);
                }

                currCallStack.AddFrame(stackInfo, line, context, doc);
            }
            catch (Exception ex)
            {
                log.Debug("AddCallStackFn", ex);
            }
        }

        /// <summary>
        /// In proxy mode it starts a new list and lets CallStackRequest fill it synchronously
        /// through AddCallStackFn. In direct mode it walks every frame of the stored thread,
        /// resolving each frame's description, line and document.
        /// </summary>
        public CallStackFrames GetCallStack()
        {
            log.Debug("GetCallStack called");

            if (proxyAttached)
            {
                currCallStack = new CallStackFrames();

                log.Debug("Calling CallStackRequest");
                if (CallStackRequest != null)
                    CallStackRequest();

                log.Debug("GetCallStack. Items:" + currCallStack.Count);

                return currCallStack;
            }
            else
            {

                SynchronizationContext.SetSynchronizationContext(debuggerSynchronizationContext);

                CallStackFrames ret = new CallStackFrames();

                string name;
                IEnumDebugStackFrames enumStacks;
                debugThread.EnumStackFrames(out enumStacks);

                tagDebugStackFrameDescriptor stackFrame;

                uint numframes = 0;
                enumStacks.RemoteNext(1, out stackFrame, out numframes);
                while (numframes > 0)
                {
                    stackFrame.pdsf.GetDescriptionString(1, out name);
                    uint line, col, position, nmChars;
                    SourceDocInfo docInfo;
                    GetLineNumberByStackFrame(stackFrame.pdsf, out line, out col, out position, out nmChars, out docInfo);
                    int linenum = (int)line;

                    if (docInfo.firstLineLength == 0)
                        linenum += 1;
                    ret.AddFrame(ResolvePtr(stackFrame.pdsf), linenum, name, docInfo);

                    enumStacks.RemoteNext(1, out stackFrame, out numframes);
                }
                return ret;
            }
        }
        #endregion

        /// <summary>
        /// Plain flag, with no locking, written by both the script thread and the debugger-side
        /// methods.
        /// </summary>
        public bool ScriptIsBusy { get { return scriptIsBusy_; } set { this.scriptIsBusy_ = value; } }

        /// <summary>
        /// Defaults to the process's standard error writer.
        /// </summary>
        public TextWriter StdErr { get; set; } = Console.Error;

        /// <summary>
        /// ReleaseScriptHost waits for this thread when it is set; Init sets it to null as its last
        /// step.
        /// </summary>
        private Thread runningDebuggerThread;

        /// <summary>
        /// Recorded by DoInit as the thread that started the run.
        /// </summary>
        private Thread mainThread;
    }
    #endregion
}
