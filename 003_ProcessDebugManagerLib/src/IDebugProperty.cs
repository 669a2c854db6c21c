/*
 * Declares a debug property: a value whose details are read field by field, whose value can be set
 * from text, whose members can be enumerated and which can return its parent. Together these let a
 * debugger walk a tree of properties from any node, in either direction.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ProcessDebugManagerLib
{
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("51973C50-CB0C-11D0-B5C9-00A0244A0E7A")]
    public interface IDebugProperty
    {
        /// <summary>
        /// dwFieldSpec is a bit mask that chooses which fields of tagDebugPropertyInfo are filled,
        /// and nRadix sets the number base for values rendered as text.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetPropertyInfo([In] uint dwFieldSpec, [In] uint nRadix, out tagDebugPropertyInfo pPropertyInfo);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetExtendedInfo([In] uint cInfos, [In] ref Guid rgguidExtendedInfo, [Out, MarshalAs(UnmanagedType.Struct)] out object rgvar);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetValueAsString([In, MarshalAs(UnmanagedType.LPWStr)] string pszValue, [In] uint nRadix);
        /// <summary>
        /// refiid is passed by reference so the callee receives a pointer to the GUID, as the
        /// native signature expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnumMembers([In] uint dwFieldSpec, [In] uint nRadix, [In] ref Guid refiid, [Out, MarshalAs(UnmanagedType.Interface)] out IEnumDebugPropertyInfo ppepi);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetParent([Out, MarshalAs(UnmanagedType.Interface)] out IDebugProperty ppDebugProp);
    }
}
