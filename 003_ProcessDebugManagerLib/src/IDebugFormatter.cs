/*
 * Declares an imported COM interface for turning variants into display strings, strings back into
 * variants, and variant type codes into type names, with each call going to the native object
 * behind it.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ProcessDebugManagerLib
{
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("51973C05-CB0C-11D0-B5C9-00A0244A0E7A")]
    public interface IDebugFormatter
    {
        /// <summary>
        /// Declaration order sets each method's vtable slot, so reordering these methods breaks
        /// calls into the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetStringForVariant([In, MarshalAs(UnmanagedType.Struct)] ref object pvar, [Out, MarshalAs(UnmanagedType.BStr)] out string pbstrValue);
        /// <summary>
        /// The input string is passed as a null-terminated UTF-16 pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetVariantForString([In, MarshalAs(UnmanagedType.LPWStr)] string pwstrValue, [Out, MarshalAs(UnmanagedType.Struct)] out object pvar);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetStringForVarType([In] ushort vt, [In] ref tagTYPEDESC ptdescArrayType, [Out, MarshalAs(UnmanagedType.BStr)] out string pbstr);
    }

}
