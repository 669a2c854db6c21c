/*
 * Declares a document-info interface that names a document and gives its class id, and a provider
 * that extends it with GetDocument to hand out the document itself.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ProcessDebugManagerLib
{
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("51973C20-CB0C-11D0-B5C9-00A0244A0E7A")]
    public interface IDebugDocumentProvider : IDebugDocumentInfo
    {
        /// <summary>
        /// ComImport interfaces do not inherit base vtable slots, so the base's two methods are
        /// redeclared here with new, first and in the base's order. This keeps GetDocument in the
        /// right slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void GetName([In] tagDOCUMENTNAMETYPE dnt, [Out, MarshalAs(UnmanagedType.BStr)] out string pbstrName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void GetDocumentClassId(out Guid pclsidDocument);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetDocument([Out, MarshalAs(UnmanagedType.Interface)] out IDebugDocument ppssd);
    }

    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("51973C1F-CB0C-11D0-B5C9-00A0244A0E7A")]
    public interface IDebugDocumentInfo
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetName([In] tagDOCUMENTNAMETYPE dnt, [Out, MarshalAs(UnmanagedType.BStr)] out string pbstrName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetDocumentClassId(out Guid pclsidDocument);
    }
}
