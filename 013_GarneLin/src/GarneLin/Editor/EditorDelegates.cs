/*
 * Delegate signatures for editor warning, warning-view and selection events.
 */
namespace GarneLin.Editor
{
    public delegate void ActivateWarningViewEvent();
    public delegate void SelectEventHandler(string name, int x, int y);
    public delegate void WarningEvent(string line);
}
