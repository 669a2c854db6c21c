/*
 * Callback signature passing one object name string to its handlers.
 */
namespace GarneLin.Test
{
    public delegate void ObjectTreeFlashObject(string objName);
}
