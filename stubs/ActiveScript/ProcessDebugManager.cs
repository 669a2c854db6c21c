// Stand-in for the Windows Process Debug Manager (pdm.dll): managed debug application and document helper for ScriptHost.
namespace ProcessDebugManagerLib
{
    using System;
    using System.Collections.Generic;
    using System.Text;

    public class ProcessDebugManagerStandIn : IProcessDebugManager
    {
        private readonly List<IDebugApplication> applications = new List<IDebugApplication>();

        public void CreateApplication(out IDebugApplication ppda) { ppda = new DebugApplicationStandIn(); }
        public void GetDefaultApplication(out IDebugApplication ppda) => throw new NotImplementedException();
        public void AddApplication(IDebugApplication pda, out uint pdwAppCookie) { applications.Add(pda); pdwAppCookie = (uint)applications.Count; }
        public void RemoveApplication(uint dwAppCookie) { applications[(int)dwAppCookie - 1] = null; }
        public void CreateDebugDocumentHelper(object pUnkOuter, out CDebugDocumentHelper pddh) { pddh = new DebugDocumentHelperStandIn(); }
    }

    public class DebugApplicationStandIn : IDebugApplication
    {
        private string name = "";
        private IApplicationDebugger debugger;

        public void SetName(string pstrName) { name = pstrName; }
        public void GetName(out string pbstrName) { pbstrName = name; }
        public void ConnectDebugger(IApplicationDebugger pad) { debugger = pad; }
        public void DisconnectDebugger() { debugger = null; }
        public void GetDebugger(out IApplicationDebugger pad) { pad = debugger; }
        public void DebugOutput(string pstr) { if (debugger != null) debugger.onDebugOutput(pstr); }
        public void CauseBreak() { MarshalCOM.ApplicationDebugger dbg = debugger as MarshalCOM.ApplicationDebugger; if (dbg != null) dbg.ScriptBreak(); }
        public void Close() { DisconnectDebugger(); }
        public void QueryAlive() { }

        public void ResumeFromBreakPoint(IRemoteDebugApplicationThread prptFocus, tagBREAKRESUME_ACTION bra, tagERRORRESUMEACTION era) => throw new NotImplementedException();
        public void CreateInstanceAtApplication(ref Guid rclsid, object pUnkOuter, uint dwClsContext, ref Guid riid, out object ppvObject) => throw new NotImplementedException();
        public void EnumThreads(out IEnumRemoteDebugApplicationThreads pperdat) => throw new NotImplementedException();
        public void GetRootNode(out IDebugApplicationNode ppdanRoot) => throw new NotImplementedException();
        public void EnumGlobalExpressionContexts(out IEnumDebugExpressionContexts ppedec) => throw new NotImplementedException();
        public void StepOutComplete() => throw new NotImplementedException();
        public void StartDebugSession() => throw new NotImplementedException();
        public void HandleBreakPoint(tagBREAKREASON br, out tagBREAKRESUME_ACTION pbra) => throw new NotImplementedException();
        public void GetBreakFlags(out uint pabf, out IRemoteDebugApplicationThread pprdatSteppingThread) => throw new NotImplementedException();
        public void GetCurrentThread(out IDebugApplicationThread pat) => throw new NotImplementedException();
        public void CreateAsyncDebugOperation(IDebugSyncOperation psdo, out IDebugAsyncOperation ppado) => throw new NotImplementedException();
        public void AddStackFrameSniffer(IDebugStackFrameSniffer pdsfs, out uint pdwCookie) => throw new NotImplementedException();
        public void RemoveStackFrameSniffer(uint dwCookie) => throw new NotImplementedException();
        public void QueryCurrentThreadIsDebuggerThread() => throw new NotImplementedException();
        public void SynchronousCallInDebuggerThread(IDebugThreadCall pptc, uint dwParam1, uint dwParam2, uint dwParam3) => throw new NotImplementedException();
        public void CreateApplicationNode(out IDebugApplicationNode ppdanNew) => throw new NotImplementedException();
        public void FireDebuggerEvent(ref Guid riid, object punk) => throw new NotImplementedException();
        public void HandleRuntimeError(IActiveScriptErrorDebug pErrorDebug, IActiveScriptSite pScriptSite, out tagBREAKRESUME_ACTION pbra, out tagERRORRESUMEACTION perra, out int pfCallOnScriptError) => throw new NotImplementedException();
        public int FCanJitDebug() { return 0; }
        public int FIsAutoJitDebugEnabled() { return 0; }
        public void AddGlobalExpressionContextProvider(IProvideExpressionContexts pdsfs, out uint pdwCookie) => throw new NotImplementedException();
        public void RemoveGlobalExpressionContextProvider(uint dwCookie) => throw new NotImplementedException();
    }

    public class DebugDocumentHelperStandIn : CDebugDocumentHelper
    {
        private readonly StringBuilder text = new StringBuilder();
        private readonly List<Tuple<uint, uint, IActiveScript>> blocks = new List<Tuple<uint, uint, IActiveScript>>();
        private string shortName = "";

        public void Init(IDebugApplication pda, string pszShortName, string pszLongName, uint docAttr) { shortName = pszShortName; }
        public void Attach(CDebugDocumentHelper pddhParent) { }
        public void Detach() { }
        public void AddUnicodeText(string pszText) { text.Append(pszText); }
        public void SetShortName(string pszShortName) { shortName = pszShortName; }

        public void DefineScriptBlock(uint ulCharOffset, uint cChars, IActiveScript pas, int fScriptlet, out uint pdwSourceContext)
        {
            blocks.Add(Tuple.Create(ulCharOffset, cChars, pas));
            pdwSourceContext = (uint)blocks.Count;
            JScript engine = pas as JScript;
            if (engine != null)
                engine.NameSourceContext(pdwSourceContext, shortName);
        }

        public void GetScriptBlockInfo(uint dwSourceContext, out IActiveScript ppasd, out uint piCharPos, out uint pcChars)
        {
            Tuple<uint, uint, IActiveScript> block = blocks[(int)dwSourceContext - 1];
            ppasd = block.Item3;
            piCharPos = block.Item1;
            pcChars = block.Item2;
        }

        public void AddDBCSText(string pszText) => throw new NotImplementedException();
        public void SetDebugDocumentHost(IDebugDocumentHost pddh) => throw new NotImplementedException();
        public void AddDeferredText(uint cChars, uint dwTextStartCookie) => throw new NotImplementedException();
        public void SetDefaultTextAttr(ushort staTextAttr) => throw new NotImplementedException();
        public void SetTextAttributes(uint ulCharOffset, uint cChars, ref ushort pstaTextAttr) => throw new NotImplementedException();
        public void SetLongName(string pszLongName) => throw new NotImplementedException();
        public void SetDocumentAttr(uint pszAttributes) => throw new NotImplementedException();
        public void GetDebugApplicationNode(out IDebugApplicationNode ppdan) => throw new NotImplementedException();
        public void CreateDebugDocumentContext(uint iCharPos, uint cChars, out IDebugDocumentContext ppddc) => throw new NotImplementedException();
        public void BringDocumentToTop() => throw new NotImplementedException();
        public void BringDocumentContextToTop(IDebugDocumentContext pddc) => throw new NotImplementedException();
    }
}
