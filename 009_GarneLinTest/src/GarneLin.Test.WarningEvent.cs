/*
 * Callback signature passing one warning text line as a string.
 */
namespace GarneLin.Test
{
    public delegate void WarningEvent(string line);
}
