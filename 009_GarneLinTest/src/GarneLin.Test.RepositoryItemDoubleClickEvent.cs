/*
 * Callback signature passing an event source object and the RepItem involved.
 */
namespace GarneLin.Test
{
    public delegate void RepositoryItemDoubleClickEvent(object src, RepItem item);
}
