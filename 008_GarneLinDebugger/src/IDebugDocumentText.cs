namespace GarneLin.Debugger
{
    using System;
    using System.Runtime.InteropServices;
    using ProcessDebugManagerLib;

    /// <summary>
    /// IDebugDocumentText as ScriptHost reads it: the text comes back in caller-allocated buffers.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("51973C22-CB0C-11d0-B5C9-00A0244A0E7A")]
    public interface IDebugDocumentText
    {
        void GetName([In] tagDOCUMENTNAMETYPE dnt, [Out, MarshalAs(UnmanagedType.BStr)] out string pbstrName);
        void GetDocumentClassId(out Guid pclsidDocument);
        void GetDocumentAttributes(out uint ptextdocattr);
        void GetSize(out uint pcNumLines, out uint pcNumChars);
        void GetPositionOfLine([In] uint cLineNumber, out uint pcCharacterPosition);
        void GetLineOfPosition([In] uint cCharacterPosition, out uint pcLineNumber, out uint pcCharacterOffsetInLine);
        void GetText([In] uint cCharacterPosition, [In] IntPtr pcharText, [In] IntPtr pstaTextAttr, [In, Out] ref uint pcNumChars, [In] uint cMaxChars);
    }
}
