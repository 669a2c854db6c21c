/*
 * Callback signature for OnEditorClosed, receiving a DocumentEditor as argument.
 */
namespace GarneLin.Test
{
    public delegate void CloseEventHandler(DocumentEditor e);
}
