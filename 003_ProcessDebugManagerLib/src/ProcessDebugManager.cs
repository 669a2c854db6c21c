/*
 * Declares managed views of native COM debugging interfaces so .NET code can call debugger,
 * application, thread, document and async-operation objects through their vtables. Each interface
 * is bound to its IID by the Guid attribute and uses an IUnknown-only layout, so calls go to
 * vtable slots in declaration order, never by name or through IDispatch. Every method is an
 * InternalCall stub that the runtime's COM interop layer implements: unless PreserveSig is set, a
 * failing HRESULT is raised as an exception and results come back through out parameters. Objects
 * move between these interfaces as interface pointers, so an application hands out threads, nodes
 * and async operations, nodes lead to documents, and code contexts lead to document contexts.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ProcessDebugManagerLib
{
    /// <summary>
    /// The Guid is the IID the runtime passes to QueryInterface when a COM object is cast to this
    /// interface; if the value does not match what the native object answers to, the cast fails
    /// with InvalidCastException rather than binding to the wrong vtable.
    /// </summary>
    [ComImport, Guid("51973C32-CB0C-11D0-B5C9-00A0244A0E7A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDebugApplication : IRemoteDebugApplication
    {
        /// <summary>
        /// Slot order in this body must match the native vtable exactly, because the CLR does not
        /// lay out inherited ComImport members in a derived interface's vtable; members reachable
        /// through this interface have to be listed here in native order, and inserting, removing
        /// or reordering one shifts every later slot onto a different native function.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ResumeFromBreakPoint([In, MarshalAs(UnmanagedType.Interface)] IRemoteDebugApplicationThread prptFocus, [In] tagBREAKRESUME_ACTION bra, [In] tagERRORRESUMEACTION era);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void CauseBreak();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ConnectDebugger([In, MarshalAs(UnmanagedType.Interface)] IApplicationDebugger pad);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void DisconnectDebugger();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetDebugger([MarshalAs(UnmanagedType.Interface)] out IApplicationDebugger pad);
        /// <summary>
        /// Both Guids are passed by pointer through ref, so the caller must supply real variables;
        /// the new object comes back as a bare IUnknown wrapper, and casting it to the interface
        /// named by riid triggers a fresh QueryInterface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void CreateInstanceAtApplication([In] ref Guid rclsid, [In, MarshalAs(UnmanagedType.IUnknown)] object pUnkOuter, [In] uint dwClsContext, [In] ref Guid riid, [MarshalAs(UnmanagedType.IUnknown)] out object ppvObject);
        /// <summary>
        /// With a void return, any success HRESULT returns normally and only a failure code is
        /// visible, as a thrown COMException, so callers observe the outcome through exception
        /// handling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void QueryAlive();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void EnumThreads([MarshalAs(UnmanagedType.Interface)] out IEnumRemoteDebugApplicationThreads pperdat);
        /// <summary>
        /// The BSTR received here is copied into a managed string and then freed by the marshaler,
        /// so the caller owns nothing native afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetName([MarshalAs(UnmanagedType.BStr)] out string pbstrName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetRootNode([MarshalAs(UnmanagedType.Interface)] out IDebugApplicationNode ppdanRoot);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void EnumGlobalExpressionContexts([MarshalAs(UnmanagedType.Interface)] out IEnumDebugExpressionContexts ppedec);
        /// <summary>
        /// The marshaler passes a temporary null-terminated UTF-16 copy that lives only for the
        /// duration of the call, so native code cannot keep that pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SetName([In, MarshalAs(UnmanagedType.LPWStr)] string pstrName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void StepOutComplete();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void DebugOutput([In, MarshalAs(UnmanagedType.LPWStr)] string pstr);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void StartDebugSession();
        /// <summary>
        /// pbra receives the resume action chosen for the break; if the call fails, the exception
        /// replaces any value and pbra is not usable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void HandleBreakPoint([In] tagBREAKREASON br, out tagBREAKRESUME_ACTION pbra);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Close();
        /// <summary>
        /// pabf comes back as a raw uint of flags, and the stepping thread arrives as its own
        /// interface wrapper alongside it in one call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetBreakFlags(out uint pabf, [MarshalAs(UnmanagedType.Interface)] out IRemoteDebugApplicationThread pprdatSteppingThread);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetCurrentThread([MarshalAs(UnmanagedType.Interface)] out IDebugApplicationThread pat);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void CreateAsyncDebugOperation([In, MarshalAs(UnmanagedType.Interface)] IDebugSyncOperation psdo, [MarshalAs(UnmanagedType.Interface)] out IDebugAsyncOperation ppado);
        /// <summary>
        /// The cookie written to pdwCookie is the only handle for undoing the registration, so it
        /// has to be kept and later handed to RemoveStackFrameSniffer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void AddStackFrameSniffer([In, MarshalAs(UnmanagedType.Interface)] IDebugStackFrameSniffer pdsfs, out uint pdwCookie);
        /// <summary>
        /// Expects a cookie previously produced by AddStackFrameSniffer on the same application.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void RemoveStackFrameSniffer([In] uint dwCookie);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void QueryCurrentThreadIsDebuggerThread();
        /// <summary>
        /// The three uint parameters are passed by value as 32-bit integers alongside the callback
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SynchronousCallInDebuggerThread([In, MarshalAs(UnmanagedType.Interface)] IDebugThreadCall pptc, [In] uint dwParam1, [In] uint dwParam2, [In] uint dwParam3);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void CreateApplicationNode([MarshalAs(UnmanagedType.Interface)] out IDebugApplicationNode ppdanNew);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void FireDebuggerEvent([In] ref Guid riid, [In, MarshalAs(UnmanagedType.IUnknown)] object punk);
        /// <summary>
        /// Four results arrive through out parameters in one call; if a failure HRESULT is thrown,
        /// none of pbra, perra or pfCallOnScriptError should be read.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void HandleRuntimeError([In, MarshalAs(UnmanagedType.Interface)] IActiveScriptErrorDebug pErrorDebug, [In, MarshalAs(UnmanagedType.Interface)] IActiveScriptSite pScriptSite, out tagBREAKRESUME_ACTION pbra, out tagERRORRESUMEACTION perra, out int pfCallOnScriptError);
        /// <summary>
        /// PreserveSig makes the stub return the native HRESULT as an int instead of converting
        /// failures to exceptions, so the caller must test the value itself; zero is S_OK, and any
        /// negative value is a failure.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int FCanJitDebug();
        /// <summary>
        /// Same raw-HRESULT convention as FCanJitDebug, so success codes other than zero reach the
        /// caller unchanged and must be compared explicitly.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int FIsAutoJitDebugEnabled();
        /// <summary>
        /// Mirrors the sniffer registration: the returned cookie is what
        /// RemoveGlobalExpressionContextProvider needs to undo this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void AddGlobalExpressionContextProvider([In, MarshalAs(UnmanagedType.Interface)] IProvideExpressionContexts pdsfs, out uint pdwCookie);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void RemoveGlobalExpressionContextProvider([In] uint dwCookie);
    }

    /// <summary>
    /// Binding uses this IID on QueryInterface; for an IUnknown-based interface the method names
    /// are irrelevant to the native side, so only order and signatures decide which slot each call
    /// reaches.
    /// </summary>
    [ComImport, Guid("51973C34-CB0C-11D0-B5C9-00A0244A0E7A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDebugApplicationNode : IDebugDocumentProvider
    {
        /// <summary>
        /// The tagDOCUMENTNAMETYPE argument selects which form of the name is returned; the result
        /// is copied out of a BSTR that the marshaler frees.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetName([In] tagDOCUMENTNAMETYPE dnt, [MarshalAs(UnmanagedType.BStr)] out string pbstrName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetDocumentClassId(out Guid pclsidDocument);
        /// <summary>
        /// The document is returned as a new runtime callable wrapper, whose native reference stays
        /// held until it is released or collected.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetDocument([MarshalAs(UnmanagedType.Interface)] out IDebugDocument ppssd);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void EnumChildren([MarshalAs(UnmanagedType.Interface)] out IEnumDebugApplicationNodes pperddp);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetParent([MarshalAs(UnmanagedType.Interface)] out IDebugApplicationNode pprddp);
        /// <summary>
        /// Takes the provider as an interface pointer; a null argument is marshaled as a null
        /// pointer, with the native object deciding how to treat it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SetDocumentProvider([In, MarshalAs(UnmanagedType.Interface)] IDebugDocumentProvider pddp);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Close();
        /// <summary>
        /// Attach takes the parent node and Detach takes nothing, so a node is linked to at most
        /// the parent given in the latest Attach from the caller's view.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Attach([In, MarshalAs(UnmanagedType.Interface)] IDebugApplicationNode pdanParent);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Detach();
    }

    /// <summary>
    /// Callback interface meant to be implemented and handed to native code, which then calls these
    /// slots; a managed class implementing it must keep the declared order so the CCW vtable lines
    /// up with what native callers expect.
    /// </summary>
    [ComImport, Guid("51973C35-CB0C-11D0-B5C9-00A0244A0E7A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDebugApplicationNodeEvents
    {
        /// <summary>
        /// The child arrives as an interface wrapper owned by the runtime; the implementing class
        /// gets a managed reference and does not release it manually.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void onAddChild([In, MarshalAs(UnmanagedType.Interface)] IDebugApplicationNode prddpChild);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void onRemoveChild([In, MarshalAs(UnmanagedType.Interface)] IDebugApplicationNode prddpChild);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void onDetach();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void onAttach([In, MarshalAs(UnmanagedType.Interface)] IDebugApplicationNode prddpParent);
    }

    /// <summary>
    /// Cast target for thread objects handed out by GetCurrentThread or EnumThreads-style
    /// enumerators; its IID governs the QueryInterface used for that cast.
    /// </summary>
    [ComImport, Guid("51973C38-CB0C-11D0-B5C9-00A0244A0E7A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDebugApplicationThread : IRemoteDebugApplicationThread
    {
        /// <summary>
        /// dwThreadId receives the operating-system thread id as a uint, distinct from this COM
        /// object's identity.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetSystemThreadId(out uint dwThreadId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetApplication([MarshalAs(UnmanagedType.Interface)] out IRemoteDebugApplication pprda);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void EnumStackFrames([MarshalAs(UnmanagedType.Interface)] out IEnumDebugStackFrames ppedsf);
        /// <summary>
        /// Two BSTRs are returned in one call, each copied into a managed string and freed by the
        /// marshaler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetDescription([MarshalAs(UnmanagedType.BStr)] out string pbstrDescription, [MarshalAs(UnmanagedType.BStr)] out string pbstrState);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SetNextStatement([In, MarshalAs(UnmanagedType.Interface)] IDebugStackFrame pStackFrame, [In, MarshalAs(UnmanagedType.Interface)] IDebugCodeContext pCodeContext);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetState(out uint pState);
        /// <summary>
        /// Suspend and Resume each report a count through pdwCount, and GetSuspendCount reads the
        /// same kind of value without changing it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Suspend(out uint pdwCount);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Resume(out uint pdwCount);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetSuspendCount(out uint pdwCount);
        /// <summary>
        /// The callback interface and three uint values are passed by value into a call made on
        /// this thread.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SynchronousCallIntoThread([In, MarshalAs(UnmanagedType.Interface)] IDebugThreadCall pstcb, [In] uint dwParam1, [In] uint dwParam2, [In] uint dwParam3);
        /// <summary>
        /// As with the other void Query methods, only a failing HRESULT is observable, surfacing as
        /// an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void QueryIsCurrentThread();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void QueryIsDebuggerThread();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SetDescription([In, MarshalAs(UnmanagedType.LPWStr)] string pstrDescription);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SetStateString([In, MarshalAs(UnmanagedType.LPWStr)] string pstrState);
    }

    /// <summary>
    /// Async operations are produced by CreateAsyncDebugOperation from a sync operation, which
    /// GetSyncDebugOperation hands back.
    /// </summary>
    [ComImport, Guid("51973C1B-CB0C-11D0-B5C9-00A0244A0E7A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDebugAsyncOperation
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetSyncDebugOperation([MarshalAs(UnmanagedType.Interface)] out IDebugSyncOperation ppsdo);
        /// <summary>
        /// padocb is passed as an interface pointer, so a managed object implementing
        /// IDebugAsyncOperationCallBack is exposed to native code through a CCW and its onComplete
        /// slot is what gets called.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Start([MarshalAs(UnmanagedType.Interface)] IDebugAsyncOperationCallBack padocb);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Abort();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void QueryIsComplete();
        /// <summary>
        /// MarshalAs Error delivers the operation's own HRESULT as a plain int instead of throwing,
        /// so a failed operation can be read while GetResult itself succeeds; ppunkResult arrives
        /// as an IUnknown wrapper to be cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetResult([MarshalAs(UnmanagedType.Error)] out int phrResult, [MarshalAs(UnmanagedType.IUnknown)] out object ppunkResult);
    }

    /// <summary>
    /// Implemented on the managed side when passed to Start; its single slot must remain the first
    /// after IUnknown.
    /// </summary>
    [ComImport, Guid("51973C1C-CB0C-11D0-B5C9-00A0244A0E7A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDebugAsyncOperationCallBack
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void onComplete();
    }

    [ComImport, Guid("51973C13-CB0C-11D0-B5C9-00A0244A0E7A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDebugCodeContext
    {
        /// <summary>
        /// Maps a code location to a document context, the route from executable code back to
        /// source text.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetDocumentContext([MarshalAs(UnmanagedType.Interface)] out IDebugDocumentContext ppsc);
        /// <summary>
        /// The breakpoint state is passed as the tagBREAKPOINT_STATE enum value, marshaled as its
        /// underlying integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SetBreakPoint([In] tagBREAKPOINT_STATE bps);
    }

    [ComImport, Guid("51973C39-CB0C-11D0-B5C9-00A0244A0E7A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDebugCookie
    {
        /// <summary>
        /// dwDebugAppCookie is passed by value as a uint.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SetDebugCookie([In] uint dwDebugAppCookie);
    }

    [ComImport, Guid("51973C21-CB0C-11D0-B5C9-00A0244A0E7A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDebugDocument : IDebugDocumentInfo
    {
        /// <summary>
        /// Same GetName and GetDocumentClassId shapes as on IDebugApplicationNode, declared again
        /// because this interface's vtable needs its own slots for them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetName([In] tagDOCUMENTNAMETYPE dnt, [MarshalAs(UnmanagedType.BStr)] out string pbstrName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetDocumentClassId(out Guid pclsidDocument);
    }

    [ComImport, Guid("51973C28-CB0C-11D0-B5C9-00A0244A0E7A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDebugDocumentContext
    {
        /// <summary>
        /// Returns the document this context refers to, with EnumCodeContexts giving the reverse
        /// mapping to code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetDocument([MarshalAs(UnmanagedType.Interface)] out IDebugDocument ppsd);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void EnumCodeContexts([MarshalAs(UnmanagedType.Interface)] out IEnumDebugCodeContexts ppescc);
    }

    [ComImport, Guid("51973C26-CB0C-11D0-B5C9-00A0244A0E7A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDebugDocumentHelper
    {
        /// <summary>
        /// pszShortName and pszLongName are passed as temporary UTF-16 copies, and docAttr is
        /// passed as a raw uint of attribute bits.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] IDebugApplication pda, [In, MarshalAs(UnmanagedType.LPWStr)] string pszShortName, [In, MarshalAs(UnmanagedType.LPWStr)] string pszLongName, [In] uint docAttr);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Attach([In, MarshalAs(UnmanagedType.Interface)] CDebugDocumentHelper pddhParent);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Detach();
        /// <summary>
        /// Text is passed as null-terminated UTF-16, so embedded null characters end the string as
        /// seen by native code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void AddUnicodeText([In, MarshalAs(UnmanagedType.LPWStr)] string pszText);
        /// <summary>
        /// LPStr converts the managed string to the system ANSI code page before the call, so
        /// characters that code page cannot represent are replaced during conversion.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void AddDBCSText([In, MarshalAs(UnmanagedType.LPStr)] string pszText);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SetDebugDocumentHost([In, MarshalAs(UnmanagedType.Interface)] IDebugDocumentHost pddh);
        /// <summary>
        /// Only a character count and a cookie are passed here, with no text content.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void AddDeferredText([In] uint cChars, [In] uint dwTextStartCookie);
        /// <summary>
        /// The block covers cChars characters starting at ulCharOffset; fScriptlet is an int flag,
        /// and pdwSourceContext receives the value that GetScriptBlockInfo accepts back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void DefineScriptBlock([In] uint ulCharOffset, [In] uint cChars, [In, MarshalAs(UnmanagedType.Interface)] IActiveScript pas, [In] int fScriptlet, out uint pdwSourceContext);
        /// <summary>
        /// ushort is blittable, so the attribute value is passed straight through as 16 bits.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SetDefaultTextAttr(ushort staTextAttr);
        /// <summary>
        /// The ushort is passed by reference, so native code receives the address of the caller's
        /// variable for the span starting at ulCharOffset with cChars characters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SetTextAttributes([In] uint ulCharOffset, [In] uint cChars, [In] ref ushort pstaTextAttr);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SetLongName([In, MarshalAs(UnmanagedType.LPWStr)] string pszLongName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SetShortName([In, MarshalAs(UnmanagedType.LPWStr)] string pszShortName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SetDocumentAttr([In] uint pszAttributes);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetDebugApplicationNode([MarshalAs(UnmanagedType.Interface)] out IDebugApplicationNode ppdan);
        /// <summary>
        /// Takes a source context from DefineScriptBlock and returns the script engine plus the
        /// character position and count of that block.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetScriptBlockInfo([In] uint dwSourceContext, [MarshalAs(UnmanagedType.Interface)] out IActiveScript ppasd, out uint piCharPos, out uint pcChars);
        /// <summary>
        /// Creates a document context for the range starting at iCharPos and spanning cChars
        /// characters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void CreateDebugDocumentContext([In] uint iCharPos, [In] uint cChars, [MarshalAs(UnmanagedType.Interface)] out IDebugDocumentContext ppddc);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void BringDocumentToTop();
        /// <summary>
        /// Passes an existing document context as an interface pointer to the native helper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void BringDocumentContextToTop([MarshalAs(UnmanagedType.Interface)] IDebugDocumentContext pddc);
    }
}
