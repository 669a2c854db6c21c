// Stand-in for Infragistics: the Infragistics.Shared namespace, imported by the code but none of its types used.
namespace Infragistics.Shared
{
    internal static class Placeholder
    {
    }
}
