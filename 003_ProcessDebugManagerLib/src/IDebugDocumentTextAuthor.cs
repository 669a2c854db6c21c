/*
 * Declares the editable text document, which adds insertion, removal and replacement of character
 * ranges to its base's read operations. The whole IDebugDocumentText surface is restated before
 * the three edit methods so that the vtable matches the native interface. Each edit names a start
 * position and a character count.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ProcessDebugManagerLib
{
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("51973C24-CB0C-11D0-B5C9-00A0244A0E7A")]
    public interface IDebugDocumentTextAuthor : IDebugDocumentText
    {
        /// <summary>
        /// Redeclared inherited members must follow the order of the whole chain: the document-info
        /// pair first, then the text methods. Reordering any of them shifts every later slot and
        /// sends calls to the wrong native method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void GetName([In] tagDOCUMENTNAMETYPE dnt, [Out, MarshalAs(UnmanagedType.BStr)] out string pbstrName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void GetDocumentClassId(out Guid pclsidDocument);
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void GetDocumentAttributes(out uint ptextdocattr);
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void GetSize(out uint pcNumLines, out uint pcNumChars);
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void GetPositionOfLine([In] uint cLineNumber, out uint pcCharacterPosition);
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void GetLineOfPosition([In] uint cCharacterPosition, out uint pcLineNumber, out uint pcCharacterOffsetInLine);
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void GetText([In] uint cCharacterPosition, [In, Out] ref short pcharText, [In, Out] ref ushort pstaTextAttr, [In, Out] ref uint pcNumChars, [In] uint cMaxChars);
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void GetPositionOfContext([In, MarshalAs(UnmanagedType.Interface)] IDebugDocumentContext psc, out uint pcCharacterPosition, out uint cNumChars); 
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void GetContextOfPosition([In] uint cCharacterPosition, [In] uint cNumChars, [Out, MarshalAs(UnmanagedType.Interface)] out IDebugDocumentContext ppsc);
        /// <summary>
        /// pcharText is the address of the first of cNumToInsert UTF-16 code units, passed as
        /// shorts rather than as a string, so the count sets the length.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InsertText([In] uint cCharacterPosition, [In] uint cNumToInsert, [In] ref short pcharText);
        /// <summary>
        /// Removes cNumToRemove characters starting at cCharacterPosition, so position 10 with a
        /// count of 3 drops characters 10, 11 and 12.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveText([In] uint cCharacterPosition, [In] uint cNumToRemove);
        /// <summary>
        /// Overwrites cNumToReplace characters from cCharacterPosition with the same number of
        /// characters taken from pcharText, so the document length is unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReplaceText([In] uint cCharacterPosition, [In] uint cNumToReplace, [In] ref short pcharText);
    }
}
