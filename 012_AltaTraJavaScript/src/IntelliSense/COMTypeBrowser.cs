using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;
using Microsoft.Win32;
using AltaTra.JavaScript.IntelliSense;

namespace SeS.Wrappers
{
	/// <summary>
	/// A type library registered under HKEY_CLASSES_ROOT\TypeLib, and its import into an IntelliSense library.
	/// </summary>
	public class COMTypeBrowser
	{
		private static log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

		public string Name;
		public string Description;
		public string Version;
		public string Path;
		public string Guid;

		[System.Runtime.InteropServices.DllImport("oleaut32.dll", CharSet = System.Runtime.InteropServices.CharSet.Unicode, PreserveSig = false)]
		private static extern void LoadTypeLibEx(string file, int regKind, out ITypeLib typeLib);

		public static List<COMTypeBrowser> Libraries
		{
			get
			{
				List<COMTypeBrowser> result = new List<COMTypeBrowser>();
				try
				{
					using (RegistryKey typeLibs = Registry.ClassesRoot.OpenSubKey("TypeLib"))
					{
						if (typeLibs == null)
							return result;
						foreach (string guid in typeLibs.GetSubKeyNames())
							using (RegistryKey lib = typeLibs.OpenSubKey(guid))
								foreach (string version in lib.GetSubKeyNames())
									using (RegistryKey ver = lib.OpenSubKey(version))
									using (RegistryKey win32 = ver.OpenSubKey("0\\win32"))
									{
										if (win32 == null)
											continue;
										COMTypeBrowser b = new COMTypeBrowser();
										b.Guid = guid;
										b.Version = version;
										b.Description = "" + ver.GetValue(null);
										b.Path = "" + win32.GetValue(null);
										b.Name = System.IO.Path.GetFileNameWithoutExtension(b.Path);
										result.Add(b);
									}
					}
				}
				catch (Exception ex)
				{
					log.Error("Error reading registered type libraries", ex);
				}
				return result;
			}
		}

		public static void GetSignatures(COMTypeBrowser browser, IntelliSenseLibrary resLibrary)
		{
			resLibrary.KnownTypes.Clear();
			ITypeLib typeLib;
			LoadTypeLibEx(browser.Path, 2, out typeLib);
			for (int i = 0; i < typeLib.GetTypeInfoCount(); i++)
			{
				ITypeInfo info;
				typeLib.GetTypeInfo(i, out info);
				string typeName, doc, helpFile;
				int helpContext;
				info.GetDocumentation(-1, out typeName, out doc, out helpContext, out helpFile);
				IntPtr pAttr;
				info.GetTypeAttr(out pAttr);
				TYPEATTR attr = (TYPEATTR)System.Runtime.InteropServices.Marshal.PtrToStructure(pAttr, typeof(TYPEATTR));
				info.ReleaseTypeAttr(pAttr);
				if (attr.typekind != TYPEKIND.TKIND_DISPATCH && attr.typekind != TYPEKIND.TKIND_INTERFACE)
					continue;
				ImportedTypeBase newType = new ImportedTypeBase(typeName);
				resLibrary.KnownTypes.Add(newType);
				for (int f = 0; f < attr.cFuncs; f++)
				{
					IntPtr pDesc;
					info.GetFuncDesc(f, out pDesc);
					FUNCDESC desc = (FUNCDESC)System.Runtime.InteropServices.Marshal.PtrToStructure(pDesc, typeof(FUNCDESC));
					info.ReleaseFuncDesc(pDesc);
					string[] names = new string[desc.cParams + 1];
					int count;
					info.GetNames(desc.memid, names, names.Length, out count);
					info.GetDocumentation(desc.memid, out typeName, out doc, out helpContext, out helpFile);
					if (desc.invkind == INVOKEKIND.INVOKE_PROPERTYGET)
						newType.Properties.Add(new ImportedLibraryMemberInfo(names[0], "", doc, ""));
					else if (desc.invkind == INVOKEKIND.INVOKE_FUNC)
						newType.Methods.Add(new ImportedLibraryMemberInfo(names[0], string.Join(", ", names, 1, Math.Max(0, count - 1)), doc, ""));
				}
			}
		}
	}
}
