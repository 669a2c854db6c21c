/*
 * Callback signature passing a single untyped object to each handler.
 */
namespace GarneLin.Test
{
    public delegate void ObjectSelectEventHandler(object op);
}
