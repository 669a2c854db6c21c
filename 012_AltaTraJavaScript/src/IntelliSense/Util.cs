/*
 * Declares COM interfaces, structures and delegates for Win32 and OLE interop. The ComImport
 * interfaces let managed code call native objects, the ComVisible ones can be implemented by
 * managed classes and passed to native code, and the structures mirror native layouts. None of
 * these types carries behavior; correctness depends entirely on matching native member order and
 * sizes.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.ComponentModel;
using Infragistics.Win;

namespace AltaTra.JavaScript.IntelliSense
{
	/// <summary>
	/// For InterfaceIsIUnknown interfaces, the runtime maps methods to vtable slots in declaration
	/// order after the three IUnknown slots. Reordering or removing a method therefore calls the
	/// wrong native function.
	/// </summary>
	[ComImport, Guid("00000001-0000-0000-c000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IClassFactory
	{
		int CreateInstance([In, MarshalAs(UnmanagedType.Interface)] IntPtr outerInt, [In] ref Guid iid, [MarshalAs(UnmanagedType.Interface)] out object newObj);
	}


	[ComImport, Guid("00020400-0000-0000-c000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDispatch
	{
		int GetTypeInfoCount(out int count);
		int GetTypeInfo([In] uint mustBeZero, [In] int localeId, [MarshalAs(UnmanagedType.Interface)] out UCOMITypeInfo typeInfo);
		void GetIDsOfNames(Object refIidDummy, String[] names, UInt32 namesCount, Int32 localeId, Object[] ids);
		void Invoke(Object member, Object refIidDummy, Int32 localeId, UInt32 flags, DISPPARAMS[] dispParams, out Object result, out Object exception, out Int32 errorInd);
	}

	//
	// SDK Conversions for c# interop
	//

	#region HTML Help Include File

	public struct RECT
	{
		/// <summary>
		/// The edges are stored as left, top, right, bottom, so this rectangle can sit inline
		/// inside HH_WINTYPE with the native layout.
		/// </summary>
		public int left;
		public int top;
		public int right;
		public int bottom;
	}

	public struct HH_LAST_ERROR
	{
		public int cbStruct;
		public int hr;
		public string description;
	}

	/// <summary>
	/// A C# struct without StructLayout still uses sequential layout. However, its string fields
	/// marshal as ANSI by default and each bool as a four-byte value, so the field order must
	/// follow the native definition exactly.
	/// </summary>
	public struct HH_WINTYPE
	{
		public int cbStruct;
		public bool fUniCodeStrings;
		public string pszType;
		public uint fsValidMembers;
		public uint fsWinProperties;
		public string pszCaption;
		public uint dwStyles;
		public uint dwExStyles;
		public RECT rcWindowPos;
		public int nShowState;
		public IntPtr hwndHelp;
		public IntPtr hwndCaller;
		public IntPtr hwndToolBar;
		public IntPtr hwndNavigation;
		public IntPtr hwndHTML;
		public int iNavWidth;
		public RECT rcHTML;
		public string pszToc;
		public string pszIndex;
		public string pszFile;
		public string pszHome;
		public uint fsToolBarFlags;
		public bool fNotExpanded;
		public int curNavType;
		public int idNotify;
		public string pszJump1;
		public string pszJump2;
		public string pszUrlJump1;
		public string pszUrlJump2;
	}

	#endregion

	#region Component Categories
	//component category manager types

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	public struct ARRAYDESC
	{
		public TYPEDESC tdescElem;
		public Int16 cDims;
	}

	/// <summary>
	/// lpstrSchema is marshalled as a wide-string pointer. The union and the element description
	/// reuse the framework's VARDESC and ELEMDESC definitions, so this struct's size follows
	/// theirs.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	public struct CORRECT_VARDESC
	{
		public System.Int32 memid;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string lpstrSchema;

		public System.Runtime.InteropServices.VARDESC.DESCUNION u;

		/// <summary>
		/// Gets or sets ELEMDESC elemdescVar.
		/// </summary>
		public System.Runtime.InteropServices.ELEMDESC elemdescVar;
		public Int16 wVarFlags;
		public VarEnum varkind;
	}

	[ComImport, Guid("0002E013-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ICatInformation
	{
		/// <summary>
		/// These methods lack PreserveSig, so a failing HRESULT from any of them is thrown as a
		/// COMException.
		/// </summary>
		int EnumCategories(
		int locale,
		[Out, MarshalAs(UnmanagedType.Interface)] out IEnumGUID enumCat);

		int GetCategoryDesc(
		[In] ref Guid catId,
		[In] int localeId,
		[Out, MarshalAs(UnmanagedType.LPWStr)] out string descStr);

		int EnumClassesOfCategories(
		[In] UInt32 cImplemented,
		[In, MarshalAs(UnmanagedType.LPArray)] Guid[] catIds,
		[In] UInt32 cRequired,
		[In, MarshalAs(UnmanagedType.LPArray)] Guid[] catReqIds,
		[Out, MarshalAs(UnmanagedType.Interface)] out IEnumGUID enumClsId);

		int IsClassOfCategories(
		ref Guid classId,
		UInt32 cImplemented,
		Guid[] implcatIds,
		UInt32 cRequired,
		Guid[] reqCatIds);

		int EnumImplCategoriesOfClass();

		int EnumReqCategoriesOfClass();
	}

	[Guid("0002E000-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	public interface IEnumGUID
	{
		/// <summary>
		/// Because elements is a single Guid, each call hands back one element; returnNum reports
		/// how many were actually fetched.
		/// </summary>
		int Next(
		[In] UInt32 reqNum,
		[Out] out Guid elements,
		[Out] out UInt32 returnNum);

		int Skip([In] UInt32 num);

		int Reset();

		int Clone([Out] out IEnumGUID newGuid);
	}

	#endregion

	#region Client

	/// <summary>
	/// This interface is ComVisible but not ComImport, so a managed class can implement it and hand
	/// itself to native code as the container.
	/// </summary>
	[ComVisible(true), Guid("0000011B-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IOleContainer
	{
		void ParseDisplayName(
		[In, MarshalAs(UnmanagedType.Interface)] object pbc,
		[In, MarshalAs(UnmanagedType.BStr)] string pszDisplayName,
		[Out, MarshalAs(UnmanagedType.LPArray)]int[] pchEaten,
		[Out, MarshalAs(UnmanagedType.LPArray)]object[] ppmkOut);

		void EnumObjects([In, MarshalAs(UnmanagedType.U4)] int grfFlags,
		[Out, MarshalAs(UnmanagedType.LPArray)]object[] ppenum);

		void LockContainer([In, MarshalAs(UnmanagedType.I4)] int fLock);
	}

	[ComVisible(true), Guid("00000118-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IOleClientSite
	{
		/// <summary>
		/// PreserveSig returns the HRESULT as the int instead of throwing, so a managed
		/// implementation reports its status through the return value.
		/// </summary>
		[PreserveSig]
		[return: MarshalAs(UnmanagedType.I4)]
		int SaveObject();

		[PreserveSig]
		[return: MarshalAs(UnmanagedType.I4)]
		int GetMoniker(
		[In, MarshalAs(UnmanagedType.U4)] int dwAssign,
		[In, MarshalAs(UnmanagedType.U4)] int dwWhichMoniker,
		[MarshalAs(UnmanagedType.Interface)] out object ppmk);

		[PreserveSig]
		[return: MarshalAs(UnmanagedType.I4)]
		int GetContainer(out IOleContainer ppContainer);

		[PreserveSig]
		[return: MarshalAs(UnmanagedType.I4)]
		int ShowObject();

		[PreserveSig]
		[return: MarshalAs(UnmanagedType.I4)]
		int OnShowWindow([In, MarshalAs(UnmanagedType.I4)] int fShow);

		[PreserveSig]
		[return: MarshalAs(UnmanagedType.I4)]
		int RequestNewObjectLayout();
	}

	#endregion

	#region AutoCompletion

	/// <summary>
	/// Has the shape of a child-window enumeration callback: returning true continues the
	/// enumeration and false stops it.
	/// </summary>
	public delegate bool EnumChildProc(int hwnd, int lParam);
	/// <summary>
	/// A delegate passed to native code as a hook must stay referenced from managed code, or the
	/// garbage collector may collect it while native code still calls it.
	/// </summary>
	public delegate int CallWndProc(int nCode, int wParam, int lParam);
	public delegate int GetMsgProc(int nCode, int wParam, int lParam);
	/// <summary>
	/// The field order lParam, wParam, message, hWnd follows the native structure that a
	/// call-window hook receives.
	/// </summary>
	public struct CWPSTRUCT
	{
		public int lParam;
		public int wParam;
		public int message;
		public int hWnd;
	}

	#endregion
}
