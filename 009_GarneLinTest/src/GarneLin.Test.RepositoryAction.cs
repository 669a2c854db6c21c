/*
 * Callback signature passing a Repository plus action, item, object, new ids, path.
 */
namespace GarneLin.Test
{
    public delegate void RepositoryAction(Repository rep, string actionId, string itemId, string objectId, string newId, string path);
}
