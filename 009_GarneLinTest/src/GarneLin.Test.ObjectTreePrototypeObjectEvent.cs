/*
 * Callback signature with a single object name string as argument.
 */
namespace GarneLin.Test
{
    public delegate void ObjectTreePrototypeObject(string objName);
}
