/*
 * Callback signature passing the Test instance to each subscribed handler.
 */
namespace GarneLin.Test
{
    public delegate void TestLoadedEvent(Test test);
}
