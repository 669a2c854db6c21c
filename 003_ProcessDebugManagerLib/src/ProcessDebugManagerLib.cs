/*
 * Declares the managed COM interop surface for a debug document helper and for the text events it
 * raises. CDebugDocumentHelperClass has no managed bodies: constructing it creates the registered
 * COM object, and every method call is forwarded by the runtime to the matching COM interface
 * method. IDebugDocumentTextEvents_SinkHelper goes the other way. It receives the event
 * interface's callbacks and relays each one to a delegate stored in a public field. Events reach
 * managed code only while the matching delegate field is non-null.
 */
namespace ProcessDebugManagerLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with a Guid makes `new CDebugDocumentHelperClass()` create the COM coclass with
    /// that class ID instead of a managed object. ClassInterfaceType.None keeps the runtime from
    /// generating a class interface, so callers work through the listed interfaces. The
    /// ComSourceInterfaces string names the outgoing event interface. It is a null-separated list
    /// ended by a double null, and it ties the IDebugDocumentTextEvents_Event events to the
    /// object's connection points.
    /// </summary>
    [Guid("83B8BCA6-687C-11D0-A405-00AA0060275C"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("ProcessDebugManagerLib.IDebugDocumentTextEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class CDebugDocumentHelperClass : IDebugDocumentHelper, CDebugDocumentHelper, IDebugDocumentTextEvents_Event, IDebugDocumentProvider, IDebugDocument, IDebugDocumentText, IDebugDocumentTextAuthor, IConnectionPointContainer
    {
        /// <summary>
        /// InternalCall with MethodCodeType.Runtime means the method has no C# body. The runtime
        /// dispatches the call through the COM interface that declares it. Under default COM
        /// interop signatures, a failing HRESULT comes back to the caller as a thrown exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] IDebugApplication pda, [In, MarshalAs(UnmanagedType.LPWStr)] string pszShortName, [In, MarshalAs(UnmanagedType.LPWStr)] string pszLongName, [In] uint docAttr);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Attach([In, MarshalAs(UnmanagedType.Interface)] CDebugDocumentHelper pddhParent);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Detach();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddUnicodeText([In, MarshalAs(UnmanagedType.LPWStr)] string pszText);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddDBCSText([In, MarshalAs(UnmanagedType.LPStr)] string pszText);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetDebugDocumentHost([In, MarshalAs(UnmanagedType.Interface)] IDebugDocumentHost pddh);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddDeferredText([In] uint cChars, [In] uint dwTextStartCookie);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DefineScriptBlock([In] uint ulCharOffset, [In] uint cChars, [In, MarshalAs(UnmanagedType.Interface)] IActiveScript pas, [In] int fScriptlet, out uint pdwSourceContext);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetDefaultTextAttr(ushort staTextAttr);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetTextAttributes([In] uint ulCharOffset, [In] uint cChars, [In] ref ushort pstaTextAttr);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetLongName([In, MarshalAs(UnmanagedType.LPWStr)] string pszLongName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetShortName([In, MarshalAs(UnmanagedType.LPWStr)] string pszShortName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetDocumentAttr([In] uint pszAttributes);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetDebugApplicationNode([MarshalAs(UnmanagedType.Interface)] out IDebugApplicationNode ppdan);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetScriptBlockInfo([In] uint dwSourceContext, [MarshalAs(UnmanagedType.Interface)] out IActiveScript ppasd, out uint piCharPos, out uint pcChars);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CreateDebugDocumentContext([In] uint iCharPos, [In] uint cChars, [MarshalAs(UnmanagedType.Interface)] out IDebugDocumentContext ppddc);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BringDocumentToTop();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BringDocumentContextToTop([MarshalAs(UnmanagedType.Interface)] IDebugDocumentContext pddc);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetName([In] tagDOCUMENTNAMETYPE dnt, [MarshalAs(UnmanagedType.BStr)] out string pbstrName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetDocumentClassId(out System.Guid pclsidDocument);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetDocument([MarshalAs(UnmanagedType.Interface)] out IDebugDocument ppssd);
        /// <summary>
        /// Several interfaces declare GetName and GetDocumentClassId. These explicit
        /// implementations give each interface its own slot, so a call made through an
        /// IDebugDocument reference still reaches the COM method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IDebugDocument.GetName([In] tagDOCUMENTNAMETYPE dnt, [MarshalAs(UnmanagedType.BStr)] out string pbstrName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IDebugDocument.GetDocumentClassId(out System.Guid pclsidDocument);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IDebugDocumentText.GetName([In] tagDOCUMENTNAMETYPE dnt, [MarshalAs(UnmanagedType.BStr)] out string pbstrName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IDebugDocumentText.GetDocumentClassId(out System.Guid pclsidDocument);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetDocumentAttributes(out uint ptextdocattr);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetSize(out uint pcNumLines, out uint pcNumChars);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetPositionOfLine([In] uint cLineNumber, out uint pcCharacterPosition);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetLineOfPosition([In] uint cCharacterPosition, out uint pcLineNumber, out uint pcCharacterOffsetInLine);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetText([In] uint cCharacterPosition, [In, Out] ref short pcharText, [In, Out] ref ushort pstaTextAttr, [In, Out] ref uint pcNumChars, [In] uint cMaxChars);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetPositionOfContext([In, MarshalAs(UnmanagedType.Interface)] IDebugDocumentContext psc, out uint pcCharacterPosition, out uint cNumChars);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetContextOfPosition([In] uint cCharacterPosition, [In] uint cNumChars, [MarshalAs(UnmanagedType.Interface)] out IDebugDocumentContext ppsc);
        /// <summary>
        /// These IDebugDocumentTextAuthor members repeat the read-only methods above with their own
        /// explicit slots. This is needed because the author interface redeclares them rather than
        /// only inheriting them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IDebugDocumentTextAuthor.GetName([In] tagDOCUMENTNAMETYPE dnt, [MarshalAs(UnmanagedType.BStr)] out string pbstrName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IDebugDocumentTextAuthor.GetDocumentClassId(out System.Guid pclsidDocument);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IDebugDocumentTextAuthor.GetDocumentAttributes(out uint ptextdocattr);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IDebugDocumentTextAuthor.GetSize(out uint pcNumLines, out uint pcNumChars);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IDebugDocumentTextAuthor.GetPositionOfLine([In] uint cLineNumber, out uint pcCharacterPosition);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IDebugDocumentTextAuthor.GetLineOfPosition([In] uint cCharacterPosition, out uint pcLineNumber, out uint pcCharacterOffsetInLine);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IDebugDocumentTextAuthor.GetText([In] uint cCharacterPosition, [In, Out] ref short pcharText, [In, Out] ref ushort pstaTextAttr, [In, Out] ref uint pcNumChars, [In] uint cMaxChars);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IDebugDocumentTextAuthor.GetPositionOfContext([In, MarshalAs(UnmanagedType.Interface)] IDebugDocumentContext psc, out uint pcCharacterPosition, out uint cNumChars);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IDebugDocumentTextAuthor.GetContextOfPosition([In] uint cCharacterPosition, [In] uint cNumChars, [MarshalAs(UnmanagedType.Interface)] out IDebugDocumentContext ppsc);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void InsertText([In] uint cCharacterPosition, [In] uint cNumToInsert, [In] ref short pcharText);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveText([In] uint cCharacterPosition, [In] uint cNumToRemove);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ReplaceText([In] uint cCharacterPosition, [In] uint cNumToReplace, [In] ref short pcharText);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out IEnumConnectionPoints ppEnum);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FindConnectionPoint([In] ref System.Guid riid, [MarshalAs(UnmanagedType.Interface)] out IConnectionPoint ppCP);
    }

    /// <summary>
    /// Receives IDebugDocumentTextEvents callbacks and relays each one to the matching delegate
    /// field. When a callback's delegate field is null, the event is dropped and nothing is raised.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class IDebugDocumentTextEvents_SinkHelper : IDebugDocumentTextEvents
    {
        // Methods
        internal IDebugDocumentTextEvents_SinkHelper()
        {
            // The constructor is internal, so only code in this assembly can create a sink. Every
            // handler starts null and the cookie starts at zero. An instance therefore ignores all
            // events until someone assigns its fields.
            this.m_dwCookie = 0;
            this.m_onDestroyDelegate = null;
            this.m_onInsertTextDelegate = null;
            this.m_onRemoveTextDelegate = null;
            this.m_onReplaceTextDelegate = null;
            this.m_onUpdateTextAttributesDelegate = null;
            this.m_onUpdateDocumentAttributesDelegate = null;
        }
        public void onDestroy()
        {
            // Without this null check, invoking an unassigned handler would throw
            // NullReferenceException back into the COM caller.
            if (this.m_onDestroyDelegate != null)
            {
                this.m_onDestroyDelegate();
            }
        }

        public void onInsertText(uint cCharacterPosition, uint cNumToInsert)
        {
            if (this.m_onInsertTextDelegate != null)
            {
                // Position and count are forwarded unchanged. For example, onInsertText(10, 5)
                // invokes the delegate with (10, 5).
                this.m_onInsertTextDelegate(cCharacterPosition, cNumToInsert);
            }
        }

        public void onRemoveText(uint cCharacterPosition, uint cNumToRemove)
        {
            if (this.m_onRemoveTextDelegate != null)
            {
                // Same guard-then-forward pattern. The removal start and length pass straight
                // through to the handler.
                this.m_onRemoveTextDelegate(cCharacterPosition, cNumToRemove);
            }
        }

        public void onReplaceText(uint cCharacterPosition, uint cNumToReplace)
        {
            if (this.m_onReplaceTextDelegate != null)
            {
                // The replace callback carries only position and count, not the new text.
                this.m_onReplaceTextDelegate(cCharacterPosition, cNumToReplace);
            }
        }

        public void onUpdateTextAttributes(uint cCharacterPosition, uint cNumToUpdate)
        {
            if (this.m_onUpdateTextAttributesDelegate != null)
            {
                // Forwards the span whose text attributes changed. The handler can read the new
                // values with GetText.
                this.m_onUpdateTextAttributesDelegate(cCharacterPosition, cNumToUpdate);
            }
        }

        public void onUpdateDocumentAttributes(uint textdocattr)
        {
            if (this.m_onUpdateDocumentAttributesDelegate != null)
            {
                // Carries a single uint of document attributes, with no position, matching
                // onUpdateDocumentAttributes' one-argument signature.
                this.m_onUpdateDocumentAttributesDelegate(textdocattr);
            }
        }


        // Fields
        public IDebugDocumentTextEvents_onDestroyEventHandler m_onDestroyDelegate;
        /// <summary>
        /// The handler fields are public so the owner can set them directly. Each field holds one
        /// delegate value. Assigning a new one replaces the previous handler unless delegates are
        /// combined before assignment.
        /// </summary>
        public IDebugDocumentTextEvents_onInsertTextEventHandler m_onInsertTextDelegate;
        public IDebugDocumentTextEvents_onRemoveTextEventHandler m_onRemoveTextDelegate;
        public IDebugDocumentTextEvents_onReplaceTextEventHandler m_onReplaceTextDelegate;
        public IDebugDocumentTextEvents_onUpdateTextAttributesEventHandler m_onUpdateTextAttributesDelegate;
        public IDebugDocumentTextEvents_onUpdateDocumentAttributesEventHandler m_onUpdateDocumentAttributesDelegate;
        /// <summary>
        /// Holds an int cookie for this sink. It is zero from the constructor, and nothing in this
        /// class ever changes or reads it.
        /// </summary>
        public int m_dwCookie;
    }
}
