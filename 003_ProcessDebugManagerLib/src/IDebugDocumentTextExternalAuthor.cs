/*
 * Declares the interface for handing a text document to an external editor. It reports the
 * document's long path and short file name, and it takes a change notice once the file has been
 * edited.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ProcessDebugManagerLib
{
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("51973C25-CB0C-11D0-B5C9-00A0244A0E7A")]
    public interface IDebugDocumentTextExternalAuthor
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetPathName([MarshalAs(UnmanagedType.BStr)] out string pbstrLongName, out int pfIsOriginalFile);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetFileName([MarshalAs(UnmanagedType.BStr)] out string pbstrShortName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void NotifyChanged();
    }
}
