/*
 * Declares the managed view of COM type-information interfaces, two creatable script-debugging
 * manager classes, and the structures and enumerations their calls exchange. No method has a
 * managed body: each is marked InternalCall, so the runtime routes the call to the native object,
 * and inside each ComImport interface the order of declaration decides which native slot a method
 * reaches. Type information comes back as System.Type through TypeToTypeInfoMarshaler, while
 * descriptor blocks come back as raw IntPtr values that the caller must read with Marshal. The
 * structs use sequential layout with 4-byte packing, so their field order and field types must
 * match native memory exactly. A cookie returned by a manager's AddApplication is the value its
 * RemoveApplication takes back.
 */
namespace ProcessDebugManagerLib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Resolves a name to a member or type within a scope, combining name lookup and descriptor
    /// retrieval in one call. Methods map to native slots in declaration order, so inserting,
    /// removing or reordering a method shifts every later call onto the wrong slot.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ComConversionLossAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.GuidAttribute("00020403-0000-0000-C000-000000000046")]
    public interface ITypeComp {
        
        /// <summary>
        /// Looks up szName and reports through pDescKind which output was produced: a function
        /// descriptor, a variable descriptor, a nested ITypeComp, or nothing when the kind is
        /// DESCKIND_NONE. Only the output named by pDescKind should be read. lHashVal is a hash of
        /// szName that the lookup can use to speed the search. The two descriptor pointers are
        /// plain IntPtr values, so any data they reference must be copied with
        /// Marshal.PtrToStructure into tagFUNCDESC or tagVARDESC.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteBind(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.LPWStr)] string szName, 
                    [System.Runtime.InteropServices.InAttribute()] uint lHashVal, 
                    [System.Runtime.InteropServices.InAttribute()] ushort wFlags, 
                    [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalCookie="", MarshalType="System.Runtime.InteropServices.CustomMarshalers.TypeToTypeInfoMarshaler, CustomM" +
                        "arshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")] out System.Type ppTInfo, 
                    out tagDESCKIND pDescKind, 
                    [System.Runtime.InteropServices.OutAttribute()] System.IntPtr ppFuncDesc, 
                    [System.Runtime.InteropServices.OutAttribute()] System.IntPtr ppVarDesc, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] out ITypeComp ppTypeComp, 
                    [System.Runtime.InteropServices.ComAliasNameAttribute("ProcessDebugManagerLib.DWORD")] out uint pDummy);
        
        /// <summary>
        /// Binds only to type names, not to members, and returns the matching type through the
        /// custom marshaler as a System.Type. When no type matches, expect no usable value in
        /// ppTInfo.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteBindType(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.LPWStr)] string szName, 
                    [System.Runtime.InteropServices.InAttribute()] uint lHashVal, 
                    [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalCookie="", MarshalType="System.Runtime.InteropServices.CustomMarshalers.TypeToTypeInfoMarshaler, CustomM" +
                        "arshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")] out System.Type ppTInfo);
    }
    
    /// <summary>
    /// Describes one type: its attributes, functions, variables, implemented interfaces and
    /// documentation. Index-based getters take zero-based positions bounded by the counts in
    /// tagTYPEATTR (cFuncs, cVars, cImplTypes), so read the attributes first to learn the valid
    /// ranges.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.GuidAttribute("00020401-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.ComConversionLossAttribute()]
    public interface ITypeInfo {
        
        /// <summary>
        /// Delivers the type's attributes as a raw pointer, whose target has the layout of
        /// tagTYPEATTR. pDummy is an extra DWORD output with no meaning defined here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteGetTypeAttr(
                    [System.Runtime.InteropServices.OutAttribute()] System.IntPtr ppTypeAttr, 
                    [System.Runtime.InteropServices.ComAliasNameAttribute("ProcessDebugManagerLib.DWORD")] out uint pDummy);
        
        /// <summary>
        /// Returns a binder scoped to this type, which is how members are resolved by name instead
        /// of by index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetTypeComp([System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] out ITypeComp ppTComp);
        
        /// <summary>
        /// index runs from 0 to cFuncs - 1 of this type's tagTYPEATTR. For example, with cFuncs = 3
        /// the valid indices are 0, 1 and 2. The descriptor arrives as an IntPtr to tagFUNCDESC
        /// data.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteGetFuncDesc(
                    [System.Runtime.InteropServices.InAttribute()] uint index, 
                    [System.Runtime.InteropServices.OutAttribute()] System.IntPtr ppFuncDesc, 
                    [System.Runtime.InteropServices.ComAliasNameAttribute("ProcessDebugManagerLib.DWORD")] out uint pDummy);
        
        /// <summary>
        /// index runs from 0 to cVars - 1 of this type's tagTYPEATTR. The result is an IntPtr whose
        /// target has the layout of tagVARDESC.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteGetVarDesc(
                    [System.Runtime.InteropServices.InAttribute()] uint index, 
                    [System.Runtime.InteropServices.OutAttribute()] System.IntPtr ppVarDesc, 
                    [System.Runtime.InteropServices.ComAliasNameAttribute("ProcessDebugManagerLib.DWORD")] out uint pDummy);
        
        /// <summary>
        /// Returns names for member memid; cMaxNames is the caller's capacity and pcNames reports
        /// how many were produced. rgBstrNames is declared as a single string, so at most one name
        /// is received on the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteGetNames(
                    [System.Runtime.InteropServices.InAttribute()] int memid, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] out string rgBstrNames, 
                    [System.Runtime.InteropServices.InAttribute()] uint cMaxNames, 
                    out uint pcNames);
        
        /// <summary>
        /// Returns a reference handle for the implemented interface at position index (0 to
        /// cImplTypes - 1). The handle only has meaning when passed back to GetRefTypeInfo on this
        /// same object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetRefTypeOfImplType(
                    [System.Runtime.InteropServices.InAttribute()] uint index, 
                    out uint pRefType);
        
        /// <summary>
        /// Reports the implementation flags for the implemented type at position index, using the
        /// same index range as GetRefTypeOfImplType.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetImplTypeFlags(
                    [System.Runtime.InteropServices.InAttribute()] uint index, 
                    out int pImplTypeFlags);
        
        /// <summary>
        /// Maps names to member ids. cNames states how many names are supplied, while the parameter
        /// shapes carry a single name in and a single id out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetIDsOfNames(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.LPWStr)] ref string rgszNames, 
                    [System.Runtime.InteropServices.InAttribute()] uint cNames, 
                    out int pMemId);
        
        /// <summary>
        /// Calls member memid on the object pIUnk using the arguments in pDispParams, with dwFlags
        /// selecting the invocation kind. The return value comes back in pVarResult. When the call
        /// fails, pexcepinfo is filled with error details and pArgErr identifies the argument at
        /// fault. cVarRef, rgVarRefIdx and rgVarRef describe the by-reference arguments whose
        /// updated values are copied back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteInvoke(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.IUnknown)] object pIUnk, 
                    [System.Runtime.InteropServices.InAttribute()] int memid, 
                    [System.Runtime.InteropServices.InAttribute()] uint dwFlags, 
                    [System.Runtime.InteropServices.InAttribute()] ref stdole.DISPPARAMS pDispParams, 
                    [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Struct)] out object pVarResult, 
                    out stdole.EXCEPINFO pexcepinfo, 
                    out uint pArgErr, 
                    [System.Runtime.InteropServices.InAttribute()] uint cVarRef, 
                    [System.Runtime.InteropServices.InAttribute()] ref uint rgVarRefIdx, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Struct)] ref object rgVarRef);
        
        /// <summary>
        /// Returns documentation strings for member memid, or for the type itself when memid is -1.
        /// refPtrFlags tells the callee which of the four outputs to fill, so outputs that are not
        /// requested may come back null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteGetDocumentation(
                    [System.Runtime.InteropServices.InAttribute()] int memid, 
                    [System.Runtime.InteropServices.InAttribute()] uint refPtrFlags, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] out string pbstrName, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] out string pBstrDocString, 
                    out uint pdwHelpContext, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] out string pBstrHelpFile);
        
        /// <summary>
        /// Returns the module name and the entry name or ordinal for member memid of kind invkind.
        /// This only applies when the member is exported from a module, and refPtrFlags selects
        /// which outputs are wanted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteGetDllEntry(
                    [System.Runtime.InteropServices.InAttribute()] int memid, 
                    [System.Runtime.InteropServices.InAttribute()] tagINVOKEKIND invkind, 
                    [System.Runtime.InteropServices.InAttribute()] uint refPtrFlags, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] out string pBstrDllName, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] out string pbstrName, 
                    out ushort pwOrdinal);
        
        /// <summary>
        /// Turns a handle obtained from GetRefTypeOfImplType, or from a type description, into the
        /// referenced type. A handle taken from a different ITypeInfo has no meaning here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetRefTypeInfo(
                    [System.Runtime.InteropServices.InAttribute()] uint hreftype, 
                    [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalCookie="", MarshalType="System.Runtime.InteropServices.CustomMarshalers.TypeToTypeInfoMarshaler, CustomM" +
                        "arshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")] out System.Type ppTInfo);
        
        /// <summary>
        /// Has no parameters. It still occupies its own slot in the interface, which keeps every
        /// later method aligned with its native position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LocalAddressOfMember();
        
        /// <summary>
        /// Creates an instance of this type and returns it as the interface identified by riid.
        /// riid is passed by reference because the native side expects a pointer to the GUID.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteCreateInstance(
                    [System.Runtime.InteropServices.InAttribute()] ref System.Guid riid, 
                    [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.IUnknown)] out object ppvObj);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetMops(
                    [System.Runtime.InteropServices.InAttribute()] int memid, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] out string pBstrMops);
        
        /// <summary>
        /// Returns the type library that owns this type, and through pIndex the position of this
        /// type within it. pIndex can be used as the index for ITypeLib.GetTypeInfo.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteGetContainingTypeLib(
                    [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] out ITypeLib ppTLib, 
                    out uint pIndex);
        
        /// <summary>
        /// Like the two release methods after it, this has no parameters and is kept only to hold
        /// its slot position in the interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LocalReleaseTypeAttr();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LocalReleaseFuncDesc();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LocalReleaseVarDesc();
    }
    
    /// <summary>
    /// Gives access to a collection of types indexed from 0 up to the count returned by
    /// RemoteGetTypeInfoCount. Methods follow native slot order, so their declaration order must
    /// stay as it is.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("00020402-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.ComConversionLossAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface ITypeLib {
        
        /// <summary>
        /// Reports how many types the library holds. Valid indices for the index-based methods
        /// below are 0 to pcTInfo - 1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteGetTypeInfoCount(out uint pcTInfo);
        
        /// <summary>
        /// Returns the type at index as a System.Type through TypeToTypeInfoMarshaler. Any index at
        /// or above the count from RemoteGetTypeInfoCount is out of range.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetTypeInfo(
                    [System.Runtime.InteropServices.InAttribute()] uint index, 
                    [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalCookie="", MarshalType="System.Runtime.InteropServices.CustomMarshalers.TypeToTypeInfoMarshaler, CustomM" +
                        "arshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")] out System.Type ppTInfo);
        
        /// <summary>
        /// Reports the kind of type at index without loading its full description, as a tagTYPEKIND
        /// value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetTypeInfoType(
                    [System.Runtime.InteropServices.InAttribute()] uint index, 
                    out tagTYPEKIND pTKind);
        
        /// <summary>
        /// Looks up a type by its GUID rather than by position. guid is passed by reference because
        /// the native side expects a pointer to it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetTypeInfoOfGuid(
                    [System.Runtime.InteropServices.InAttribute()] ref System.Guid guid, 
                    [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalCookie="", MarshalType="System.Runtime.InteropServices.CustomMarshalers.TypeToTypeInfoMarshaler, CustomM" +
                        "arshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")] out System.Type ppTInfo);
        
        /// <summary>
        /// Delivers the library's attributes as a raw pointer, whose target has the layout of
        /// tagTLIBATTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteGetLibAttr(
                    [System.Runtime.InteropServices.OutAttribute()] System.IntPtr ppTLibAttr, 
                    [System.Runtime.InteropServices.ComAliasNameAttribute("ProcessDebugManagerLib.DWORD")] out uint pDummy);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetTypeComp([System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] out ITypeComp ppTComp);
        
        /// <summary>
        /// Returns documentation strings for the type at index, or for the library itself when
        /// index is -1. refPtrFlags selects which of the four outputs the callee fills.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteGetDocumentation(
                    [System.Runtime.InteropServices.InAttribute()] int index, 
                    [System.Runtime.InteropServices.InAttribute()] uint refPtrFlags, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] out string pbstrName, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] out string pBstrDocString, 
                    out uint pdwHelpContext, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] out string pBstrHelpFile);
        
        /// <summary>
        /// Sets pfName nonzero when szNameBuf names a type or member in the library, and zero
        /// otherwise. lHashVal is a hash of that name, and pBstrLibName returns the name as it is
        /// spelled inside the library.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteIsName(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.LPWStr)] string szNameBuf, 
                    [System.Runtime.InteropServices.InAttribute()] uint lHashVal, 
                    out int pfName, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] out string pBstrLibName);
        
        /// <summary>
        /// pcFound is both input and output: on entry it is the greatest number of matches wanted,
        /// and on return it is the number actually found. For example, pass 5 and get back 2 when
        /// only two matches exist. The parameter shapes carry only one type and one member id back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteFindName(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.LPWStr)] string szNameBuf, 
                    [System.Runtime.InteropServices.InAttribute()] uint lHashVal, 
                    [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalCookie="", MarshalType="System.Runtime.InteropServices.CustomMarshalers.TypeToTypeInfoMarshaler, CustomM" +
                        "arshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")] out System.Type ppTInfo, 
                    out int rgMemId, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref ushort pcFound, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] out string pBstrLibName);
        
        /// <summary>
        /// Has no parameters and holds the final slot of the interface, so no method should be
        /// inserted before it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LocalReleaseTLibAttr();
    }
    
    /// <summary>
    /// A creatable class (FCanCreate): constructing it asks COM to create the native object
    /// registered under this class GUID, and the extern methods below are then dispatched to that
    /// object. ClassInterfaceType.None means no class interface is generated, so callers work
    /// through the interfaces it lists.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("0C0A3666-30C9-11D0-8F20-00805F2CD064")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class MachineDebugManagerClass : IMachineDebugManager, MachineDebugManager {
        
        /// <summary>
        /// Registers pda and returns pdwAppCookie. That cookie is the value RemoveApplication needs
        /// later to unregister the same application, so the caller must keep it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddApplication(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] IRemoteDebugApplication pda, 
                    out uint pdwAppCookie);
        
        /// <summary>
        /// Takes the cookie that AddApplication returned earlier.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoveApplication([System.Runtime.InteropServices.InAttribute()] uint dwAppCookie);
        
        /// <summary>
        /// Returns an enumerator over the applications currently registered.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EnumApplications([System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] out IEnumRemoteDebugApplications ppeda);
    }
    
    /// <summary>
    /// A creatable class that COM instantiates from this GUID. It creates debug applications and
    /// registers them under cookies, and the extern methods forward each call to the native object.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("78A51822-51F4-11D0-8F20-00805F2CD064")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class ProcessDebugManagerClass : IProcessDebugManager, ProcessDebugManager {
        
        /// <summary>
        /// Creates a new debug application. Unlike GetDefaultApplication, it does not return a
        /// shared application.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CreateApplication([System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] out IDebugApplication ppda);
        
        /// <summary>
        /// Returns a default application in ppda, as opposed to the new one CreateApplication makes
        /// on each call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetDefaultApplication([System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] out IDebugApplication ppda);
        
        /// <summary>
        /// Registers pda and returns a cookie in pdwAppCookie; that cookie is required by
        /// RemoveApplication to undo the registration.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddApplication(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] IDebugApplication pda, 
                    out uint pdwAppCookie);
        
        /// <summary>
        /// dwAppCookie must be a cookie that AddApplication on this same manager returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoveApplication([System.Runtime.InteropServices.InAttribute()] uint dwAppCookie);
        
        /// <summary>
        /// pUnkOuter is the controlling unknown when the helper is created inside an aggregate, and
        /// null when it is not. The new helper is returned in pddh.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CreateDebugDocumentHelper(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.IUnknown)] object pUnkOuter, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] out CDebugDocumentHelper pddh);
    }

    /// <summary>
    /// Describes a fixed-size array: the element type, followed by cDims bounds. Sequential layout
    /// with Pack=4 keeps the fields in native order and aligned to at most 4 bytes.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    [System.Runtime.InteropServices.ComConversionLossAttribute()]
    public struct tagARRAYDESC  {
        public tagTYPEDESC tdescElem;
        /// <summary>
        /// Number of dimensions, which is also the number of tagSAFEARRAYBOUND entries rgbounds
        /// points to. For example, a 2×3 array has cDims = 2 and two bounds.
        /// </summary>
        public ushort cDims;
        
        /// <summary>
        /// Raw pointer to cDims bound entries. Each entry must be read with Marshal.PtrToStructure,
        /// moving forward by the size of tagSAFEARRAYBOUND each time.
        /// </summary>
        [System.Runtime.InteropServices.ComConversionLossAttribute()]
        public System.IntPtr rgbounds;
    }
    
    /// <summary>
    /// The explicit values cross the COM boundary as integers, so they must stay numerically fixed.
    /// </summary>
    public enum tagBREAKPOINT_STATE {
        
        BREAKPOINT_DELETED = 0,
        
        BREAKPOINT_DISABLED = 1,
        
        BREAKPOINT_ENABLED = 2,
    }
    
    /// <summary>
    /// Explicit values are exchanged with native code, so adding a reason must not renumber the
    /// existing ones.
    /// </summary>
    public enum tagBREAKREASON {
        
        BREAKREASON_STEP = 0,
        
        BREAKREASON_BREAKPOINT = 1,
        
        BREAKREASON_DEBUGGER_BLOCK = 2,
        
        BREAKREASON_HOST_INITIATED = 3,
        
        BREAKREASON_LANGUAGE_INITIATED = 4,
        
        BREAKREASON_DEBUGGER_HALT = 5,
        
        BREAKREASON_ERROR = 6,
    }
    
    /// <summary>
    /// The numbers are passed as-is to native code, so each name must keep its value.
    /// </summary>
    public enum tagBREAKRESUME_ACTION {
        
        BREAKRESUMEACTION_ABORT = 0,
        
        BREAKRESUMEACTION_CONTINUE = 1,
        
        BREAKRESUMEACTION_STEP_INTO = 2,
        
        BREAKRESUMEACTION_STEP_OVER = 3,
        
        BREAKRESUMEACTION_STEP_OUT = 4,
    }
    
    /// <summary>
    /// CC_MAX is one past the highest real value: the values run from 0 to 8.
    /// </summary>
    public enum tagCALLCONV {
        
        CC_FASTCALL = 0,
        
        CC_CDECL = 1,
        
        CC_MSCPASCAL = 2,
        
        /// <summary>
        /// Shares the value 2 with CC_MSCPASCAL, so converting 2 back to a name can produce either
        /// one. Compare values, not names.
        /// </summary>
        CC_PASCAL = 2,
        
        CC_MACPASCAL = 3,
        
        CC_STDCALL = 4,
        
        CC_FPFASTCALL = 5,
        
        CC_SYSCALL = 6,
        
        CC_MPWCDECL = 7,
        
        CC_MPWPASCAL = 8,
        
        /// <summary>
        /// A bound rather than a convention: every valid convention is below 9.
        /// </summary>
        CC_MAX = 9,
    }

    /// <summary>
    /// Pairs a connection's IUnknown pointer with its cookie. With Pack=4, dwCookie follows the
    /// pointer directly, giving 8 bytes when pointers are 4 bytes and 12 bytes when they are 8.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct tagCONNECTDATA  {
        
        [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.IUnknown)]
        public object punk;
        
        /// <summary>
        /// This cookie is the identifier used to refer to the connection later.
        /// </summary>
        public uint dwCookie;
    }

    /// <summary>
    /// The value returned by ITypeComp.RemoteBind, telling which of its outputs holds the result.
    /// </summary>
    public enum tagDESCKIND {
        
        DESCKIND_NONE = 0,
        
        DESCKIND_FUNCDESC = 1,
        
        DESCKIND_VARDESC = 2,
        
        DESCKIND_TYPECOMP = 3,
        
        DESCKIND_IMPLICITAPPOBJ = 4,
        
        /// <summary>
        /// A bound, one past DESCKIND_IMPLICITAPPOBJ; it never describes an actual result.
        /// </summary>
        DESCKIND_MAX = 5,
    }
    
    /// <summary>
    /// The explicit values cross the COM boundary, so each name must keep its number.
    /// </summary>
    public enum tagDOCUMENTNAMETYPE {
        
        DOCUMENTNAMETYPE_APPNODE = 0,
        
        DOCUMENTNAMETYPE_TITLE = 1,
        
        DOCUMENTNAMETYPE_FILE_TAIL = 2,
        
        DOCUMENTNAMETYPE_URL = 3,
    }

    /// <summary>
    /// Carries one debug property. The BStr fields are marshaled as COM strings and the interface
    /// field as a COM interface pointer.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct tagDebugPropertyInfo  {
        
        /// <summary>
        /// A bit mask telling which of the following fields were filled in. A field whose bit is
        /// clear may hold null or a default value.
        /// </summary>
        public uint m_dwValidFields;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)]
        public string m_bstrName;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)]
        public string m_bstrType;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)]
        public string m_bstrValue;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)]
        public string m_bstrFullName;
        
        public uint m_dwAttrib;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)]
        public IDebugProperty m_pDebugProp;
    }
    
    /// <summary>
    /// Describes one stack frame and an address range for it, together with an extra IUnknown in
    /// punkFinal.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct tagDebugStackFrameDescriptor  {
        
        [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)]
        public IDebugStackFrame pdsf;
        
        public uint dwMin;
        
        public uint dwLim;
        
        /// <summary>
        /// A native boolean carried as int: zero is false and any nonzero value is true.
        /// </summary>
        public int fFinal;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.IUnknown)]
        public object punkFinal;
    }

    /// <summary>
    /// A type plus the parameter information for one element. Both are embedded structs, so their
    /// layouts are nested inline in the native memory order.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct tagELEMDESC  {
        
        public tagTYPEDESC tdesc;
        
        public tagPARAMDESC paramdesc;
    }
    
    /// <summary>
    /// Values are passed across COM as integers, so the mapping from name to number must not
    /// change.
    /// </summary>
    public enum tagERRORRESUMEACTION {
        
        ERRORRESUMEACTION_ReexecuteErrorStatement = 0,
        
        ERRORRESUMEACTION_AbortCallAndReturnErrorToCaller = 1,
        
        ERRORRESUMEACTION_SkipErrorStatement = 2,
    }

    /// <summary>
    /// Describes one function. The two IntPtr fields point to arrays whose lengths come from
    /// cScodes and cParams, so those counts must be read before walking the arrays.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    [System.Runtime.InteropServices.ComConversionLossAttribute()]
    public struct tagFUNCDESC  {
        
        public int memid;
        
        [System.Runtime.InteropServices.ComConversionLossAttribute()]
        public System.IntPtr lprgscode;
        
        [System.Runtime.InteropServices.ComConversionLossAttribute()]
        public System.IntPtr lprgelemdescParam;
        
        public tagFUNCKIND funckind;
        
        public tagINVOKEKIND invkind;
        
        public tagCALLCONV callconv;
        
        /// <summary>
        /// Total number of parameters. cParamsOpt is the count among them that are optional.
        /// </summary>
        public short cParams;
        
        public short cParamsOpt;
        
        /// <summary>
        /// The function's offset within the virtual function table, meaningful for vtable-based
        /// function kinds.
        /// </summary>
        public short oVft;
        
        public short cScodes;
        
        public tagELEMDESC elemdescFunc;
        
        public ushort wFuncFlags;
    }
    
    /// <summary>
    /// Explicit values match the native numbering exchanged in tagFUNCDESC.
    /// </summary>
    public enum tagFUNCKIND {
        
        FUNC_VIRTUAL = 0,
        
        FUNC_PUREVIRTUAL = 1,
        
        FUNC_NONVIRTUAL = 2,
        
        FUNC_STATIC = 3,
        
        FUNC_DISPATCH = 4,
    }

    /// <summary>
    /// A uint followed by a ushort gives 6 bytes of data; with 4-byte packing the struct is padded
    /// to 8.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct tagIDLDESC  {
        
        public uint dwReserved;
        
        public ushort wIDLFlags;
    }
    
    /// <summary>
    /// The values are distinct powers of two (1, 2, 4, 8), so each kind occupies its own bit.
    /// </summary>
    public enum tagINVOKEKIND {
        
        INVOKE_FUNC = 1,
        
        INVOKE_PROPERTYGET = 2,
        
        INVOKE_PROPERTYPUT = 4,
        
        INVOKE_PROPERTYPUTREF = 8,
    }

    /// <summary>
    /// pparamdescex is only meaningful when wParamFlags marks the parameter as having a default
    /// value. Otherwise it must not be read.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    [System.Runtime.InteropServices.ComConversionLossAttribute()]
    public struct tagPARAMDESC  {
        
        /// <summary>
        /// Raw pointer to a tagPARAMDESCEX block, read with Marshal.PtrToStructure when present.
        /// </summary>
        [System.Runtime.InteropServices.ComConversionLossAttribute()]
        public System.IntPtr pparamdescex;
        
        public ushort wParamFlags;
    }

    /// <summary>
    /// Holds a parameter's default value. cBytes is the size of this structure, and the VARIANT is
    /// marshaled to object through UnmanagedType.Struct.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct tagPARAMDESCEX  {
        
        public uint cBytes;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Struct)]
        public object varDefaultValue;
    }

    /// <summary>
    /// One dimension of an array. Valid indices run from lLbound to lLbound + cElements - 1; for
    /// example, cElements = 3 with lLbound = 1 gives 1, 2 and 3.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct tagSAFEARRAYBOUND  {
        
        /// <summary>
        /// The element count for this dimension. Zero means the dimension is empty.
        /// </summary>
        public uint cElements;
        
        public int lLbound;
    }
    
    /// <summary>
    /// The numeric values do not follow declaration order: INITIALIZED is 5 while STARTED is 1.
    /// Greater-than or less-than comparisons between states therefore do not reflect their order
    /// here.
    /// </summary>
    public enum tagSCRIPTSTATE {
        
        SCRIPTSTATE_UNINITIALIZED = 0,
        
        /// <summary>
        /// Listed second but numbered 5, after CLOSED, so its value must be kept exactly.
        /// </summary>
        SCRIPTSTATE_INITIALIZED = 5,
        
        SCRIPTSTATE_STARTED = 1,
        
        SCRIPTSTATE_CONNECTED = 2,
        
        SCRIPTSTATE_DISCONNECTED = 3,
        
        SCRIPTSTATE_CLOSED = 4,
    }
    
    public enum tagSCRIPTTHREADSTATE {
        
        SCRIPTTHREADSTATE_NOTINSCRIPT = 0,
        
        SCRIPTTHREADSTATE_RUNNING = 1,
    }
    
    /// <summary>
    /// Explicit values are exchanged in tagTLIBATTR and must stay fixed.
    /// </summary>
    public enum tagSYSKIND {
        
        SYS_WIN16 = 0,
        
        SYS_WIN32 = 1,
        
        SYS_MAC = 2,
    }

    /// <summary>
    /// Library attributes: a 16-byte Guid, a 4-byte lcid, a 4-byte enum and three ushorts add up to
    /// 30 bytes, which 4-byte packing pads to 32.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct tagTLIBATTR  {
        
        public System.Guid guid;
        
        public uint lcid;
        
        public tagSYSKIND syskind;
        
        public ushort wMajorVerNum;
        
        public ushort wMinorVerNum;
        
        public ushort wLibFlags;
    }

    /// <summary>
    /// The attributes of one type, delivered through ITypeInfo.RemoteGetTypeAttr. Its counts set
    /// the valid index ranges for the descriptor getters, and the embedded structs are laid out
    /// inline.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct tagTYPEATTR  {
        
        public System.Guid guid;
        
        public uint lcid;
        
        public uint dwReserved;
        
        public int memidConstructor;
        
        public int memidDestructor;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.LPWStr)]
        public string lpstrSchema;
        
        /// <summary>
        /// Size in bytes of an instance of the type.
        /// </summary>
        public uint cbSizeInstance;
        
        public tagTYPEKIND typekind;
        
        /// <summary>
        /// cFuncs, cVars and cImplTypes bound the indices passed to RemoteGetFuncDesc,
        /// RemoteGetVarDesc and GetRefTypeOfImplType, each running from 0 to its count minus 1.
        /// </summary>
        public ushort cFuncs;
        
        public ushort cVars;
        
        public ushort cImplTypes;
        
        public ushort cbSizeVft;
        
        public ushort cbAlignment;
        
        public ushort wTypeFlags;
        
        public ushort wMajorVerNum;
        
        public ushort wMinorVerNum;
        
        /// <summary>
        /// Meaningful when typekind is TKIND_ALIAS, where it gives the aliased type.
        /// </summary>
        public tagTYPEDESC tdescAlias;
        
        public tagIDLDESC idldescType;
    }

    /// <summary>
    /// A type description where vt decides how the preceding __MIDL_0014 field is to be read. That
    /// field must be interpreted according to vt, not on its own.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct tagTYPEDESC  {
        
        public __MIDL_IOleAutomationTypes_0005 __MIDL_0014;
        
        /// <summary>
        /// A VARTYPE code. Its value selects the meaning of __MIDL_0014.
        /// </summary>
        public ushort vt;
    }
    
    /// <summary>
    /// TKIND_MAX is one past the last real kind: eight kinds are numbered 0 to 7.
    /// </summary>
    public enum tagTYPEKIND {
        
        TKIND_ENUM = 0,
        
        TKIND_RECORD = 1,
        
        TKIND_MODULE = 2,
        
        TKIND_INTERFACE = 3,
        
        TKIND_DISPATCH = 4,
        
        TKIND_COCLASS = 5,
        
        TKIND_ALIAS = 6,
        
        TKIND_UNION = 7,
        
        /// <summary>
        /// A bound only; no type reports this kind.
        /// </summary>
        TKIND_MAX = 8,
    }

    /// <summary>
    /// Describes one variable or constant. varkind decides how __MIDL_0015 is read, so check
    /// varkind before using that field.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct tagVARDESC  {
        
        public int memid;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.LPWStr)]
        public string lpstrSchema;
        
        /// <summary>
        /// Its meaning depends on varkind, the last field of this struct.
        /// </summary>
        public __MIDL_IOleAutomationTypes_0006 __MIDL_0015;
        
        public tagELEMDESC elemdescVar;
        
        public ushort wVarFlags;
        
        public tagVARKIND varkind;
    }
    
    /// <summary>
    /// Explicit values are exchanged in tagVARDESC and select how its __MIDL_0015 field is read.
    /// </summary>
    public enum tagVARKIND {
        
        VAR_PERINSTANCE = 0,
        
        VAR_STATIC = 1,
        
        VAR_CONST = 2,
        
        VAR_DISPATCH = 3,
    }
}
