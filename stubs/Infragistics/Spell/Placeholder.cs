// Stand-in for Infragistics: the Infragistics.Win.Spell namespace, imported by the code but none of its types used.
namespace Infragistics.Win.Spell
{
    internal static class Placeholder
    {
    }
}
