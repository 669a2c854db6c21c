/*
 * Callback signature that takes no arguments and returns no value.
 */
namespace GarneLin.Test
{
    public delegate void ActivateWarningViewEvent();
}
