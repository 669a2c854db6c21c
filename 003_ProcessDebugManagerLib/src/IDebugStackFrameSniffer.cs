/*
 * Declares a single method that returns an enumerator over the stack frames this object knows
 * about.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ProcessDebugManagerLib
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("51973C18-CB0C-11D0-B5C9-00A0244A0E7A")]
    public interface IDebugStackFrameSniffer
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnumStackFrames([Out, MarshalAs(UnmanagedType.Interface)] out IEnumDebugStackFrames ppedsf);
    }
}
