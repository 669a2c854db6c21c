/*
 * Callback signature passing a single TestItem to each subscribed handler.
 */
namespace GarneLin.Test
{
    public delegate void SelectEventHandler(TestItem e);
}
