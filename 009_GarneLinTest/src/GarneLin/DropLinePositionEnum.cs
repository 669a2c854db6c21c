/*
 * Bit flags OnNode, AboveNode, BelowNode; All equals 7, their union.
 */
namespace GarneLin
{
    using System;

    [Flags]
    public enum DropLinePositionEnum
    {
        None,
        OnNode = 1,
        AboveNode = 2,
        BelowNode = 4,
        All = 7
    }
}
