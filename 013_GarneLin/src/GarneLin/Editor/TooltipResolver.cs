/*
 * Contract that maps a context string to tooltip text.
 */
namespace GarneLin.Editor
{
    public interface TooltipResolver
    {
        string Resolve(string context);
    }
}
