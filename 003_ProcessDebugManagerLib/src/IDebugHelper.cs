/*
 * Declares helper factories. Two of them build a debug property that browses a VARIANT value under
 * a name on a given application thread, and the Ex form also takes a formatter for display
 * strings. The third wraps an IDispatch object in a simple connection point.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ProcessDebugManagerLib
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("51973C3F-CB0C-11D0-B5C9-00A0244A0E7A")]
    public interface IDebugHelper
    {
        /// <summary>
        /// The value in pvar crosses as a VARIANT through UnmanagedType.Struct, and the new
        /// browsable property comes back in ppdob.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]     
        void CreatePropertyBrowser([In, MarshalAs(UnmanagedType.Struct)] ref object pvar, [In, MarshalAs(UnmanagedType.LPWStr)] string bstrName, [In, MarshalAs(UnmanagedType.Interface)] IDebugApplicationThread pdat, [Out, MarshalAs(UnmanagedType.Interface)] out IDebugProperty ppdob);
        [MethodImpl(MethodImplOptions.InternalCall)]        
        void CreatePropertyBrowserEx([In, MarshalAs(UnmanagedType.Struct)] ref object pvar, [In, MarshalAs(UnmanagedType.LPWStr)] string bstrName, [In, MarshalAs(UnmanagedType.Interface)] IDebugApplicationThread pdat, [In, MarshalAs(UnmanagedType.Interface)] IDebugFormatter pdf, [Out, MarshalAs(UnmanagedType.Interface)] out IDebugProperty ppdob);
        [MethodImpl(MethodImplOptions.InternalCall)]     
        void CreateSimpleConnectionPoint([In, MarshalAs(UnmanagedType.IDispatch)] object pdisp, [Out, MarshalAs(UnmanagedType.Interface)] out ISimpleConnectionPoint ppscp);
    }
}
