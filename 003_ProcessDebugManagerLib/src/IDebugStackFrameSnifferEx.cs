/*
 * Extends the stack sniffer with EnumStackFramesEx, which enumerates frames starting from the
 * lower stack-pointer bound dwSpMin.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ProcessDebugManagerLib
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("51973C19-CB0C-11D0-B5C9-00A0244A0E7A")]
    public interface IDebugStackFrameSnifferEx : IDebugStackFrameSniffer
    {
        /// <summary>
        /// Redeclared first so that EnumStackFramesEx lands in the slot after the inherited method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void EnumStackFrames([Out, MarshalAs(UnmanagedType.Interface)] out IEnumDebugStackFrames ppedsf);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnumStackFramesEx([In] uint dwSpMin, [Out, MarshalAs(UnmanagedType.Interface)] out IEnumDebugStackFrames ppedsf);
    }

}
