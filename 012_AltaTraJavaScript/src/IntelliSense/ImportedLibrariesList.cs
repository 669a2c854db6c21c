using System;
using System.Collections.Generic;

namespace AltaTra.JavaScript.IntelliSense
{
	public class ImportedLibrariesList : List<IntelliSenseLibrary>
	{
		public ImportedLibrariesList()
		{
		}

		/// <summary>
		/// False when libId is already imported or nothing loads. Duplicates are matched on the
		/// exact libId string.
		/// </summary>
		public bool AddLibrary(string libId, string filePath)
		{
			//Make sure library is not already loaded...
			foreach (IntelliSenseLibrary lib in this)
			{
				if (lib.IsSameLibrary(libId))
				{
					//Already loaded
					return false;
				}
			}

			IntelliSenseLibrary l = null;

			//First try to load by ID
			l = IntelliSenseLibrary.Load(System.IO.Path.Combine(filePath, libId));

			//Then try loading by relative or absolute path
			if (l == null)
				l = IntelliSenseLibrary.Load(libId);

			if (l != null)
			{
				l.SetImportId(libId);
				Add(l); //Import library...
			}
			else
				return false;

			return true;
		}

		public IImportedType FindType(string typeName)
		{
			//Clean up type information.
			if (typeName.StartsWith("/**"))
				typeName = typeName.Substring(3, (typeName.Length - 3));
			if (typeName.StartsWith("/*"))
				typeName = typeName.Substring(2, (typeName.Length - 2));
			if (typeName.EndsWith("*/"))
				typeName = typeName.Substring(0, (typeName.Length - 2));

			// Libraries are searched in import order, and the first match wins.
			foreach (IntelliSenseLibrary lib in this)
			{
				IImportedType t = lib.FindType(typeName);
				if (t != null)
					return t;
			}

			return null;
		}
	}
}
