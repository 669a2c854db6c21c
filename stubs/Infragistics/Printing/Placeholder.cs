// Stand-in for Infragistics: the Infragistics.Win.Printing namespace, imported by the code but none of its types used.
namespace Infragistics.Win.Printing
{
    internal static class Placeholder
    {
    }
}
