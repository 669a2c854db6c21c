/*
 * Declares asynchronous expression evaluation. An expression context parses source text into an
 * expression, and Start begins evaluating it and later calls the supplied callback's onComplete.
 * The result is then read either as a string or as a debug property. Abort cancels a running
 * evaluation.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ProcessDebugManagerLib
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("51973C14-CB0C-11D0-B5C9-00A0244A0E7A")]
    public interface IDebugExpression
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Start([In, MarshalAs(UnmanagedType.Interface)] IDebugExpressionCallBack pdecb);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Abort();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryIsComplete();
        /// <summary>
        /// phrResult carries the evaluation's own HRESULT as a plain int, so a failed expression is
        /// reported here while the call itself succeeds. Only a failing call throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetResultAsString([MarshalAs(UnmanagedType.Error), Out] out int phrResult, [MarshalAs(UnmanagedType.BStr), Out] out string pbstrResult);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetResultAsDebugProperty([Out, MarshalAs(UnmanagedType.Error)] out int phrResult, [Out, MarshalAs(UnmanagedType.Interface)] out IDebugProperty ppdp);
    }
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("51973C16-CB0C-11D0-B5C9-00A0244A0E7A")]
    public interface IDebugExpressionCallBack
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void onComplete();
    }
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("51973C15-CB0C-11D0-B5C9-00A0244A0E7A")]
    public interface IDebugExpressionContext
    {
        /// <summary>
        /// nRadix sets the number base for numeric output, such as 10 or 16. pstrDelimiter is
        /// passed as a null-terminated UTF-16 string and marks where the code ends within larger
        /// text.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ParseLanguageText([In, MarshalAs(UnmanagedType.LPWStr)] string pstrCode, [In] uint nRadix, [In, MarshalAs(UnmanagedType.LPWStr)] string pstrDelimiter, [In] uint dwFlags, [Out, MarshalAs(UnmanagedType.Interface)] out IDebugExpression ppe);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetLanguageInfo([Out, MarshalAs(UnmanagedType.BStr)] out string pbstrLanguageName, out System.Guid pLanguageID);

    }
}
