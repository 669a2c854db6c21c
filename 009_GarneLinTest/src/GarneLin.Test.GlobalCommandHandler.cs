/*
 * Callback signature passing a command string, Test, TestFile and path.
 */
namespace GarneLin.Test
{
    public delegate void GlobalCommandHandler(string cmd, Test test, TestFile tf, string path);
}
