/*
 * Callback signature passing a Repository instance to each subscribed handler.
 */
namespace GarneLin.Test
{
    public delegate void RepositoryModified(Repository rep);
}
