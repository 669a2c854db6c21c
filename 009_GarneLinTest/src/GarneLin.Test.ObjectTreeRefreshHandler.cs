/*
 * Callback signature with no arguments and no return value at all.
 */
namespace GarneLin.Test
{
    public delegate void ObjectTreeRefreshHandler();
}
