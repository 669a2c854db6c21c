namespace ProcessDebugManagerLib
{
    using System;
    using System.Runtime.InteropServices;
    using EXCEPINFO = System.Runtime.InteropServices.ComTypes.EXCEPINFO;

    public enum SCRIPTSTATE
    {
        SCRIPTSTATE_UNINITIALIZED = 0,
        SCRIPTSTATE_INITIALIZED = 5,
        SCRIPTSTATE_STARTED = 1,
        SCRIPTSTATE_CONNECTED = 2,
        SCRIPTSTATE_DISCONNECTED = 3,
        SCRIPTSTATE_CLOSED = 4,
    }

    [Flags]
    public enum SCRIPTTEXT : uint
    {
        SCRIPTTEXT_ISVISIBLE = 0x2,
        SCRIPTTEXT_ISEXPRESSION = 0x20,
        SCRIPTTEXT_ISPERSISTENT = 0x40,
    }

    [Guid("BB1A2AE1-A4F9-11CF-8F20-00805F2CD064"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IActiveScript
    {
        void SetScriptSite([In, MarshalAs(UnmanagedType.Interface)] IActiveScriptSite pass);
        void SetScriptState([In] SCRIPTSTATE ss);
        void Close();
        void AddNamedItem([In, MarshalAs(UnmanagedType.LPWStr)] string pstrName, [In] uint dwFlags);
        void GetScriptDispatch([In, MarshalAs(UnmanagedType.LPWStr)] string pstrItemName, [MarshalAs(UnmanagedType.IDispatch)] out object ppdisp);
    }

    [Guid("BB1A2AE2-A4F9-11CF-8F20-00805F2CD064"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IActiveScriptParse
    {
        void InitNew();
        void ParseScriptText([In, MarshalAs(UnmanagedType.LPWStr)] string pstrCode, [In, MarshalAs(UnmanagedType.LPWStr)] string pstrItemName, [In] IntPtr punkContext, [In, MarshalAs(UnmanagedType.LPWStr)] string pstrDelimiter, [In] uint dwSourceContextCookie, [In] uint ulStartingLineNumber, [In] uint dwFlags, [In] IntPtr pvarResult, out EXCEPINFO pexcepinfo);
    }

    [Guid("DB01A1E3-A42B-11CF-8F20-00805F2CD064"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IActiveScriptSite
    {
        void GetLCID(out uint plcid);
        void GetItemInfo([In, MarshalAs(UnmanagedType.BStr)] string pstrName, [In] uint dwReturnMask, [MarshalAs(UnmanagedType.IUnknown)] out object ppiunkItem, IntPtr ppti);
        void GetDocVersionString(out string pbstrVersion);
        void OnScriptTerminate(ref object pvarResult, ref EXCEPINFO pexcepinfo);
        void OnStateChange(SCRIPTSTATE ssScriptState);
        void OnScriptError([In, MarshalAs(UnmanagedType.IUnknown)] object pscripterror);
        void OnEnterScript();
        void OnLeaveScript();
    }

    [Guid("EAE1BA61-A4ED-11CF-8F20-00805F2CD064"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IActiveScriptError
    {
        void GetExceptionInfo(out EXCEPINFO pexcepinfo);
        void GetSourcePosition(out uint pdwSourceContext, out uint pulLineNumber, out int plCharacterPosition);
        void GetSourceLineText([MarshalAs(UnmanagedType.BStr)] out string pbstrSourceLine);
    }

    [Guid("51973C12-CB0C-11D0-B5C9-00A0244A0E7A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IActiveScriptErrorDebug
    {
        void RemoteGetExceptionInfo(out stdole.EXCEPINFO pexcepinfo);
        void GetSourcePosition(out uint pdwSourceContext, out uint pulLineNumber, out int plCharacterPosition);
        void GetSourceLineText([MarshalAs(UnmanagedType.BStr)] out string pbstrSourceLine);
    }

    [Guid("51973C10-CB0C-11D0-B5C9-00A0244A0E7A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IActiveScriptDebug
    {
    }

    [Guid("51973C11-CB0C-11D0-B5C9-00A0244A0E7A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IActiveScriptSiteDebug
    {
        void GetDocumentContextFromPosition([In] uint dwSourceContext, [In] uint uCharacterOffset, [In] uint uNumChars, [MarshalAs(UnmanagedType.Interface)] out IDebugDocumentContext ppsc);
        void GetApplication([MarshalAs(UnmanagedType.Interface)] out IDebugApplication ppda);
        void GetRootApplicationNode([MarshalAs(UnmanagedType.Interface)] out IDebugApplicationNode ppdanRoot);
        void OnScriptErrorDebug([In, MarshalAs(UnmanagedType.Interface)] IActiveScriptErrorDebug pErrorDebug, out int pfEnterDebugger, out int pfCallOnScriptErrorWhenContinuing);
    }

    [Guid("D10F6761-83E9-11CF-8F20-00805F2CD064"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IActiveScriptSiteWindow
    {
        void GetWindow(out IntPtr phwnd);
        void EnableModeless([In] int fEnable);
    }

    [Guid("539698A0-CDCA-11CF-A5EB-00AA0047A063"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IActiveScriptSiteInterruptPoll
    {
        [PreserveSig]
        int QueryContinue();
    }

    [Guid("51973C2A-CB0C-11D0-B5C9-00A0244A0E7A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IApplicationDebugger
    {
        void QueryAlive();
        void CreateInstanceAtDebugger([In] ref Guid rclsid, [In, MarshalAs(UnmanagedType.IUnknown)] object pUnkOuter, [In] uint dwClsContext, [In] ref Guid riid, [MarshalAs(UnmanagedType.IUnknown)] out object ppvObject);
        void onDebugOutput([In, MarshalAs(UnmanagedType.LPWStr)] string pstr);
        void onHandleBreakPoint([In, MarshalAs(UnmanagedType.Interface)] IRemoteDebugApplicationThread prpt, [In] tagBREAKREASON br, [In, MarshalAs(UnmanagedType.Interface)] IActiveScriptErrorDebug pError);
        void onClose();
        void onDebuggerEvent([In] ref Guid riid, [In, MarshalAs(UnmanagedType.IUnknown)] object punk);
    }

    [ComImport, Guid("51973C26-CB0C-11D0-B5C9-00A0244A0E7A"), CoClass(typeof(CDebugDocumentHelperClass))]
    public interface CDebugDocumentHelper : IDebugDocumentHelper
    {
    }

    [ComImport, Guid("51973C2F-CB0C-11D0-B5C9-00A0244A0E7A"), CoClass(typeof(ProcessDebugManagerClass))]
    public interface ProcessDebugManager : IProcessDebugManager
    {
    }

    [ComImport, Guid("51C83EC5-1CDC-11D1-8F20-00805F2CD064"), CoClass(typeof(MachineDebugManagerClass))]
    public interface MachineDebugManager : IMachineDebugManager
    {
    }

    [ComVisible(false)]
    public interface IDebugDocumentTextEvents_Event
    {
    }

    [Guid("B196B286-BAB4-101A-B69C-00AA00341D07"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IConnectionPoint
    {
        void Advise([In, MarshalAs(UnmanagedType.IUnknown)] object pUnkSink, out int pdwCookie);
        void Unadvise([In] int dwCookie);
    }

    [Guid("B196B284-BAB4-101A-B69C-00AA00341D07"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IConnectionPointContainer
    {
        void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out IEnumConnectionPoints ppEnum);
        void FindConnectionPoint([In] ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out IConnectionPoint ppCP);
    }

    [StructLayout(LayoutKind.Explicit, Pack = 4)]
    public struct __MIDL_IOleAutomationTypes_0005
    {
        [FieldOffset(0)] public IntPtr lptdesc;
        [FieldOffset(0)] public IntPtr lpadesc;
        [FieldOffset(0)] public uint hreftype;
    }

    [StructLayout(LayoutKind.Explicit, Pack = 4)]
    public struct __MIDL_IOleAutomationTypes_0006
    {
        [FieldOffset(0)] public uint oInst;
        [FieldOffset(0)] public IntPtr lpvarValue;
    }
}
