/*
 * Callback signature taking one object name string, returning no value.
 */
namespace GarneLin.Test
{
    public delegate void ObjectTreeLearnObject(string objName);
}
