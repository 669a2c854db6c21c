/*
 * Declares one frame of a call stack. It gives the frame's code context, short or long description
 * and language strings, its owning thread, and a debug property for inspecting the frame.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ProcessDebugManagerLib
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("51973C17-CB0C-11D0-B5C9-00A0244A0E7A")]
    public interface IDebugStackFrame
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetCodeContext([Out, MarshalAs(UnmanagedType.Interface)] out IDebugCodeContext ppcc);
        /// <summary>
        /// fLong is a native BOOL carried as an int: nonzero asks for the long form and zero for
        /// the short one. GetLanguageString uses the same flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetDescriptionString([In] int fLong, [Out, MarshalAs(UnmanagedType.BStr)] out string pbstrDescription);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetLanguageString([In] int fLong, [Out, MarshalAs(UnmanagedType.BStr)] out string pbstrLanguage);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetThread([Out, MarshalAs(UnmanagedType.Interface)] out IDebugApplicationThread ppat);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetDebugProperty([Out, MarshalAs(UnmanagedType.Interface)] out IDebugProperty ppDebugProp);
    }
}
