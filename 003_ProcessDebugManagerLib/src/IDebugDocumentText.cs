/*
 * Declares the read side of a text document. It reports size, converts between line numbers and
 * character positions, fetches text with its attributes, and maps character ranges to and from
 * document contexts.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ProcessDebugManagerLib
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("51973C22-CB0C-11d0-B5C9-00A0244A0E7A")]
    public interface IDebugDocumentText : IDebugDocument
    {
        /// <summary>
        /// The inherited pair is repeated first because COM interop lays out slots only from
        /// members declared on the interface itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void GetName([In] tagDOCUMENTNAMETYPE dnt, [Out, MarshalAs(UnmanagedType.BStr)] out string pbstrName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void GetDocumentClassId(out Guid pclsidDocument);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetDocumentAttributes(out uint ptextdocattr);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetSize(out uint pcNumLines, out uint pcNumChars);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetPositionOfLine([In] uint cLineNumber, out uint pcCharacterPosition);
        /// <summary>
        /// Does the inverse of GetPositionOfLine, for example: if a line starts at position 40,
        /// position 45 gives that line and an offset of 5.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetLineOfPosition([In] uint cCharacterPosition, out uint pcLineNumber, out uint pcCharacterOffsetInLine);
        /// <summary>
        /// pcharText and pstaTextAttr each point at the first element of a caller buffer that holds
        /// at least cMaxChars entries, and on return pcNumChars holds how many characters were
        /// copied.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetText([In] uint cCharacterPosition, [In, Out] ref short pcharText, [In, Out] ref ushort pstaTextAttr, [In, Out] ref uint pcNumChars, [In] uint cMaxChars);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetPositionOfContext([In, MarshalAs(UnmanagedType.Interface)] IDebugDocumentContext psc, out uint pcCharacterPosition, out uint cNumChars);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetContextOfPosition([In] uint cCharacterPosition, [In] uint cNumChars, [Out, MarshalAs(UnmanagedType.Interface)] out IDebugDocumentContext ppsc);
    }
}
