/*
 * Callback signature passing an object name and an integer locator index.
 */
namespace GarneLin.Test
{
    public delegate void ItemPropsFlashObject(string objName, int locatorInd);
}
