/*
 * Callback signature with no arguments, used for modification notices.
 */
namespace GarneLin.Test
{
    public delegate void TestModifiedEvent();
}
