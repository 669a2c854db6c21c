/*
 * Declares the sink that a document notifies when it is destroyed, when text is inserted, removed
 * or replaced, and when text or document attributes change. Each range notice gives a start
 * position and a count. Alongside it is one delegate per notice, with matching parameters. The
 * delegates are marked ComVisible(false), so they stay on the .NET side and are never exported to
 * COM.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ProcessDebugManagerLib
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("51973C23-CB0C-11d0-B5C9-00A0244A0E7A")]
    public interface IDebugDocumentTextEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void onDestroy();
        /// <summary>
        /// For example, an insert of 4 at position 20 means positions 20 to 23 now hold new text
        /// and later text has moved up by 4.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void onInsertText([In] uint cCharacterPosition, [In] uint cNumToInsert);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void onRemoveText([In] uint cCharacterPosition, [In] uint cNumToRemove);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void onReplaceText([In] uint cCharacterPosition, [In] uint cNumToReplace);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void onUpdateTextAttributes([In] uint cCharacterPosition, [In] uint cNumToUpdate);
        /// <summary>
        /// textdocattr carries the document's new attribute flags as a whole rather than a
        /// character range.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void onUpdateDocumentAttributes([In] uint textdocattr);
    }
    [ComVisible(false)]
    public delegate void IDebugDocumentTextEvents_onDestroyEventHandler();
    [ComVisible(false)]
    public delegate void IDebugDocumentTextEvents_onInsertTextEventHandler([In] uint cCharacterPosition, [In] uint cNumToInsert);
    [ComVisible(false)]
    public delegate void IDebugDocumentTextEvents_onRemoveTextEventHandler([In] uint cCharacterPosition, [In] uint cNumToRemove);
    [ComVisible(false)]
    public delegate void IDebugDocumentTextEvents_onReplaceTextEventHandler([In] uint cCharacterPosition, [In] uint cNumToReplace);
    [ComVisible(false)]
    public delegate void IDebugDocumentTextEvents_onUpdateDocumentAttributesEventHandler([In] uint textdocattr);
    [ComVisible(false)]
    public delegate void IDebugDocumentTextEvents_onUpdateTextAttributesEventHandler([In] uint cCharacterPosition, [In] uint cNumToUpdate);
}
