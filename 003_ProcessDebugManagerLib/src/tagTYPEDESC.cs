/*
 * Mirrors a native type description: a pointer-sized value followed by a variant type code.
 */
using System;

namespace ProcessDebugManagerLib
{
    public struct tagTYPEDESC
    {
        public IntPtr lpValue;
        public short vt;
    }
}
