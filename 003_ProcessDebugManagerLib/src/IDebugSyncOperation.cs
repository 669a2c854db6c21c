/*
 * Declares an operation that runs synchronously on a target thread. GetTargetThread names that
 * thread, and Execute runs the work there and returns its result as a raw IUnknown object that the
 * caller must cast. InProgressAbort cancels work already under way.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ProcessDebugManagerLib
{
    [ComImport, Guid("51973C1A-CB0C-11D0-B5C9-00A0244A0E7A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDebugSyncOperation
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetTargetThread([Out, MarshalAs(UnmanagedType.Interface)] out IDebugApplicationThread ppatTarget);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Execute([Out, MarshalAs(UnmanagedType.IUnknown)] out object ppunkResult);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InProgressAbort();
    }
}
