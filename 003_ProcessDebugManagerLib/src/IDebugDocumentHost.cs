/*
 * Declares the COM interface through which a document host supplies text and attributes, names the
 * document and takes change notices. The runtime forwards each call over the object's vtable, so
 * declaration order fixes each slot. Because no method keeps its native signature, a failing
 * HRESULT comes back as an exception.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ProcessDebugManagerLib
{
    [ComImport, Guid("51973C27-CB0C-11d0-B5C9-00A0244A0E7A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDebugDocumentHost
    {
        /// <summary>
        /// The ref short and ref ushort parameters pass the address of the first element of the
        /// caller's character and attribute buffers, and pcNumChars returns the count actually
        /// written, up to cMaxChars.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetDeferredText([In] uint dwTextStartCookie, [In, Out] ref short pcharText, [In, Out] ref ushort pstaTextAttr, [In, Out] ref uint pcNumChars, [In] uint cMaxChars);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetScriptTextAttributes([MarshalAs(UnmanagedType.LPWStr), In] string pstrCode, [In] uint uNumCodeChars, [In, MarshalAs(UnmanagedType.LPWStr)] string pstrDelimiter, [In] uint dwFlags, [In, Out] ref ushort pattr);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnCreateDocumentContext([MarshalAs(UnmanagedType.IUnknown)] out object ppunkOuter);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetPathName([MarshalAs(UnmanagedType.BStr)] out string pbstrLongName, out int pfIsOriginalFile);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetFileName([MarshalAs(UnmanagedType.BStr)] out string pbstrShortName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void NotifyChanged();
    }
}
