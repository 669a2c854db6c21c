/*
 * Declares managed views of COM interfaces for debugging script applications. These cover process
 * and machine debug managers that register applications and hand back cookies, the remote
 * application and thread objects a debugger drives, and the event sinks they call. They also cover
 * enumerators over applications, threads, stack frames, code and expression contexts, properties
 * and connections. Each interface is imported as an IUnknown-based vtable, so the runtime calls
 * methods by slot position in declaration order. Because every method returns void, a failing
 * HRESULT surfaces as a COMException. A typical path runs from manager to application, to thread,
 * to a frame enumerator.
 */
namespace ProcessDebugManagerLib
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The three uint values reach ThreadCallHandler exactly as given; the interface gives them no
    /// structure, so their meaning is agreed between the caller and the handler.
    /// </summary>
    [ComImport, Guid("51973C36-CB0C-11D0-B5C9-00A0244A0E7A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDebugThreadCall
    {
        void ThreadCallHandler([In] uint dwParam1, [In] uint dwParam2, [In] uint dwParam3);
    }

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B196B285-BAB4-101A-B69C-00AA00341D07")]
    public interface IEnumConnectionPoints
    {
        /// <summary>
        /// The out parameter is a single interface reference rather than an array, so the
        /// declaration fits fetching one connection point per call with cConnections set to 1.
        /// pcFetched reports how many came back, and 0 marks the end of the sequence.
        /// </summary>
        void RemoteNext([In] uint cConnections, [Out, MarshalAs(UnmanagedType.Interface)] out IConnectionPoint ppCP, out uint pcFetched);
        void Skip([In] uint cConnections);
        void Reset();
        /// <summary>
        /// Clone gives a separate enumerator at the same position, so a caller can read ahead
        /// without moving this one.
        /// </summary>
        void Clone([Out, MarshalAs(UnmanagedType.Interface)] out IEnumConnectionPoints ppEnum);
    }

    [ComImport, Guid("B196B287-BAB4-101A-B69C-00AA00341D07"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumConnections
    {
        /// <summary>
        /// tagCONNECTDATA is written into one struct by value, so each call yields at most one
        /// connection record.
        /// </summary>
        void RemoteNext([In] uint cConnections, out tagCONNECTDATA rgcd, out uint pcFetched);
        void Skip([In] uint cConnections);
        void Reset();
        void Clone([Out, MarshalAs(UnmanagedType.Interface)] out IEnumConnections ppEnum);
    }

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("51973C3A-CB0C-11D0-B5C9-00A0244A0E7A")]
    public interface IEnumDebugApplicationNodes
    {
        /// <summary>
        /// The same one-element pattern holds for every enumerator below: celt of 1, one out item,
        /// and pceltFetched reading 0 at the end.
        /// </summary>
        void RemoteNext([In] uint celt, [Out, MarshalAs(UnmanagedType.Interface)] out IDebugApplicationNode pprddp, out uint pceltFetched);
        void Skip([In] uint celt);
        void Reset();
        void Clone([Out, MarshalAs(UnmanagedType.Interface)] out IEnumDebugApplicationNodes pperddp);
    }

    [ComImport, Guid("51973C1D-CB0C-11D0-B5C9-00A0244A0E7A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumDebugCodeContexts
    {
        void RemoteNext([In] uint celt, [Out, MarshalAs(UnmanagedType.Interface)] out IDebugCodeContext pscc, out uint pceltFetched);
        void Skip([In] uint celt);
        void Reset();
        void Clone([Out, MarshalAs(UnmanagedType.Interface)] out IEnumDebugCodeContexts ppescc);
    }

    [ComImport, Guid("51973C40-CB0C-11D0-B5C9-00A0244A0E7A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumDebugExpressionContexts
    {
        void RemoteNext([In] uint celt, [Out, MarshalAs(UnmanagedType.Interface)] out IDebugExpressionContext pprgdec, out uint pceltFetched);
        void Skip([In] uint celt);
        void Reset();
        void Clone([Out, MarshalAs(UnmanagedType.Interface)] out IEnumDebugExpressionContexts ppedec);
    }

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("51973C51-CB0C-11D0-B5C9-00A0244A0E7A")]
    public interface IEnumDebugPropertyInfo
    {
        void RemoteNext([In] uint celt, out tagDebugPropertyInfo pinfo, out uint pcEltsfetched);
        void Skip([In] uint celt);
        void Reset();
        void Clone([Out, MarshalAs(UnmanagedType.Interface)] out IEnumDebugPropertyInfo ppepi);
        /// <summary>
        /// GetCount is the only size query among these enumerators; the others must be walked with
        /// RemoteNext to learn how many items they hold.
        /// </summary>
        void GetCount(out uint pcelt);
    }

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("51973C1E-CB0C-11D0-B5C9-00A0244A0E7A")]
    public interface IEnumDebugStackFrames
    {
        /// <summary>
        /// Stack frame descriptors come back as a struct by value, one per call, like the
        /// connection data above.
        /// </summary>
        void RemoteNext([In] uint celt, out tagDebugStackFrameDescriptor prgdsfd, out uint pceltFetched);
        void Skip([In] uint celt);
        void Reset();
        void Clone([Out, MarshalAs(UnmanagedType.Interface)] out IEnumDebugStackFrames ppedsf);
    }

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("51973C3C-CB0C-11D0-B5C9-00A0244A0E7A")]
    public interface IEnumRemoteDebugApplicationThreads
    {
        void RemoteNext([In] uint celt, [Out, MarshalAs(UnmanagedType.Interface)] out IRemoteDebugApplicationThread ppdat, out uint pceltFetched);
        void Skip([In] uint celt);
        void Reset();
        void Clone([Out, MarshalAs(UnmanagedType.Interface)] out IEnumRemoteDebugApplicationThreads pperdat);
    }

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("51973C3B-CB0C-11D0-B5C9-00A0244A0E7A")]
    public interface IEnumRemoteDebugApplications
    {
        void RemoteNext([In] uint celt, [Out, MarshalAs(UnmanagedType.Interface)] out IRemoteDebugApplication ppda, out uint pceltFetched);
        void Skip([In] uint celt);
        void Reset();
        void Clone([Out, MarshalAs(UnmanagedType.Interface)] out IEnumRemoteDebugApplications ppessd);
    }

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("51973C2C-CB0C-11D0-B5C9-00A0244A0E7A")]
    public interface IMachineDebugManager
    {
        /// <summary>
        /// The cookie written to pdwAppCookie identifies this registration and is the only value
        /// RemoveApplication accepts to undo it.
        /// </summary>
        void AddApplication([In, MarshalAs(UnmanagedType.Interface)] IRemoteDebugApplication pda, out uint pdwAppCookie);
        void RemoveApplication([In] uint dwAppCookie);
        void EnumApplications([Out, MarshalAs(UnmanagedType.Interface)] out IEnumRemoteDebugApplications ppeda);
    }

    [ComImport, Guid("51973C2D-CB0C-11D0-B5C9-00A0244A0E7A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMachineDebugManagerCookie
    {
        /// <summary>
        /// A caller-chosen dwDebugAppCookie travels alongside the returned cookie here, and
        /// RemoveApplication needs both values exactly as they were paired at registration.
        /// </summary>
        void AddApplication([In, MarshalAs(UnmanagedType.Interface)] IRemoteDebugApplication pda, [In] uint dwDebugAppCookie, out uint pdwAppCookie);
        void RemoveApplication([In] uint dwDebugAppCookie, [In] uint dwAppCookie);
        void EnumApplications([Out, MarshalAs(UnmanagedType.Interface)] out IEnumRemoteDebugApplications ppeda);
    }

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("51973C2E-CB0C-11D0-B5C9-00A0244A0E7A")]
    public interface IMachineDebugManagerEvents
    {
        /// <summary>
        /// Each notification carries both the application and its cookie, so a sink can match a
        /// removal to the earlier addition.
        /// </summary>
        void onAddApplication([In, MarshalAs(UnmanagedType.Interface)] IRemoteDebugApplication pda, [In] uint dwAppCookie);
        void onRemoveApplication([In, MarshalAs(UnmanagedType.Interface)] IRemoteDebugApplication pda, [In] uint dwAppCookie);
    }

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("51973C2F-CB0C-11D0-B5C9-00A0244A0E7A")]
    public interface IProcessDebugManager
    {
        /// <summary>
        /// CreateApplication yields a new application, while GetDefaultApplication returns an
        /// existing one. Either kind is registered through AddApplication and later removed by the
        /// cookie it returns.
        /// </summary>
        void CreateApplication([Out, MarshalAs(UnmanagedType.Interface)] out IDebugApplication ppda);
        void GetDefaultApplication([Out, MarshalAs(UnmanagedType.Interface)] out IDebugApplication ppda);
        void AddApplication([In, MarshalAs(UnmanagedType.Interface)] IDebugApplication pda, out uint pdwAppCookie);
        void RemoveApplication([In] uint dwAppCookie);
        /// <summary>
        /// pUnkOuter is marshaled as a raw IUnknown, the COM convention for an aggregating outer
        /// object, and the helper comes back typed as CDebugDocumentHelper.
        /// </summary>
        void CreateDebugDocumentHelper([In, MarshalAs(UnmanagedType.IUnknown)] object pUnkOuter, [Out, MarshalAs(UnmanagedType.Interface)] out CDebugDocumentHelper pddh);
    }

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("51973C41-CB0C-11D0-B5C9-00A0244A0E7A")]
    public interface IProvideExpressionContexts
    {
        void EnumExpressionContexts([Out, MarshalAs(UnmanagedType.Interface)] out IEnumDebugExpressionContexts ppedec);
    }

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("51973C30-CB0C-11D0-B5C9-00A0244A0E7A")]
    public interface IRemoteDebugApplication
    {
        /// <summary>
        /// prptFocus names the thread to resume with focus. The two enum values choose the
        /// breakpoint and error resume actions separately.
        /// </summary>
        void ResumeFromBreakPoint([In, MarshalAs(UnmanagedType.Interface)] IRemoteDebugApplicationThread prptFocus, [In] tagBREAKRESUME_ACTION bra, [In] tagERRORRESUMEACTION era);
        void CauseBreak();
        void ConnectDebugger([In, MarshalAs(UnmanagedType.Interface)] IApplicationDebugger pad);
        void DisconnectDebugger();
        void GetDebugger([Out, MarshalAs(UnmanagedType.Interface)] out IApplicationDebugger pad);
        /// <summary>
        /// Both GUIDs pass by reference because COM expects pointers to them. dwClsContext is a
        /// CLSCTX flag set, and the created object returns as a plain IUnknown that the caller
        /// casts to riid's interface.
        /// </summary>
        void CreateInstanceAtApplication([In] ref Guid rclsid, [In, MarshalAs(UnmanagedType.IUnknown)] object pUnkOuter, [In] uint dwClsContext, [In] ref Guid riid, [Out, MarshalAs(UnmanagedType.IUnknown)] out object ppvObject);
        void QueryAlive();
        void EnumThreads([Out, MarshalAs(UnmanagedType.Interface)] out IEnumRemoteDebugApplicationThreads pperdat);
        /// <summary>
        /// The name arrives as a BSTR, which the marshaler converts to a managed string and frees.
        /// </summary>
        void GetName([Out, MarshalAs(UnmanagedType.BStr)] out string pbstrName);
        void GetRootNode([Out, MarshalAs(UnmanagedType.Interface)] out IDebugApplicationNode ppdanRoot);
        void EnumGlobalExpressionContexts([Out, MarshalAs(UnmanagedType.Interface)] out IEnumDebugExpressionContexts ppedec);
    }

    [ComImport, Guid("51973C33-CB0C-11D0-B5C9-00A0244A0E7A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IRemoteDebugApplicationEvents
    {
        void OnConnectDebugger([In, MarshalAs(UnmanagedType.Interface)] IApplicationDebugger pad);
        void OnDisconnectDebugger();
        /// <summary>
        /// Event strings arrive as wide-character pointers rather than BSTRs, so the marshaler
        /// copies them into managed strings for the duration of the call.
        /// </summary>
        void OnSetName([In, MarshalAs(UnmanagedType.LPWStr)] string pstrName);
        void onDebugOutput([In, MarshalAs(UnmanagedType.LPWStr)] string pstr);
        void onClose();
        void OnEnterBreakPoint([In, MarshalAs(UnmanagedType.Interface)] IRemoteDebugApplicationThread prdat);
        void OnLeaveBreakPoint([In, MarshalAs(UnmanagedType.Interface)] IRemoteDebugApplicationThread prdat);
        void OnCreateThread([In, MarshalAs(UnmanagedType.Interface)] IRemoteDebugApplicationThread prdat);
        void OnDestroyThread([In, MarshalAs(UnmanagedType.Interface)] IRemoteDebugApplicationThread prdat);
        /// <summary>
        /// abf carries the break flags as a raw uint. prdatSteppingThread identifies the thread
        /// involved in stepping when the flags change.
        /// </summary>
        void OnBreakFlagChange([In] uint abf, [In, MarshalAs(UnmanagedType.Interface)] IRemoteDebugApplicationThread prdatSteppingThread);
    }

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("51973C37-CB0C-11D0-B5C9-00A0244A0E7A")]
    public interface IRemoteDebugApplicationThread
    {
        void GetSystemThreadId(out uint dwThreadId);
        void GetApplication([Out, MarshalAs(UnmanagedType.Interface)] out IRemoteDebugApplication pprda);
        void EnumStackFrames([Out, MarshalAs(UnmanagedType.Interface)] out IEnumDebugStackFrames ppedsf);
        /// <summary>
        /// The description and the state text come back as two separate BSTRs from one call.
        /// </summary>
        void GetDescription([Out, MarshalAs(UnmanagedType.BStr)] out string pbstrDescription, [Out, MarshalAs(UnmanagedType.BStr)] out string pbstrState);
        void SetNextStatement([In, MarshalAs(UnmanagedType.Interface)] IDebugStackFrame pStackFrame, [In, MarshalAs(UnmanagedType.Interface)] IDebugCodeContext pCodeContext);
        void GetState(out uint pState);
        /// <summary>
        /// Suspend and Resume each report a count through pdwCount, and GetSuspendCount reads that
        /// count on its own.
        /// </summary>
        void Suspend(out uint pdwCount);
        void Resume(out uint pdwCount);
        void GetSuspendCount(out uint pdwCount);
    }

    [ComImport, Guid("51973C3E-CB0C-11D0-B5C9-00A0244A0E7A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISimpleConnectionPoint
    {
        void GetEventCount(out uint pulCount);
        /// <summary>
        /// prgid and prgbstr are single values, so one event's id and description come back per
        /// call; iEvent picks the starting event and pcEventsFetched says whether one was found.
        /// </summary>
        void DescribeEvents([In] uint iEvent, [In] uint cEvents, out int prgid, [Out, MarshalAs(UnmanagedType.BStr)] out string prgbstr, out uint pcEventsFetched);
        /// <summary>
        /// The sink is marshaled as IDispatch, so it must expose that interface. The returned
        /// cookie is what Unadvise takes to detach it.
        /// </summary>
        void Advise([In, MarshalAs(UnmanagedType.IDispatch)] object pdisp, out uint pdwCookie);
        void Unadvise([In] uint dwCookie);
    }
}
