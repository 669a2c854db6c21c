/*
 * Callback signature reporting a document object and its new modified flag.
 */
namespace GarneLin.Test
{
    public delegate void DocumentModifiedChangedHandler(object doc, bool modifiedValue);
}
