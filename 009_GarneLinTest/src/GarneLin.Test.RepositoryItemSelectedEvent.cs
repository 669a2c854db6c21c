/*
 * Callback signature passing a source object and the selected RepItem.
 */
namespace GarneLin.Test
{
    public delegate void RepositoryItemSelectedEvent(object src, RepItem item);
}
