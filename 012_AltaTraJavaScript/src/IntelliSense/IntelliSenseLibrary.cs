/*
 * Represents one autocompletion library read from XML with a Library root, an ID attribute and a
 * Types list. Load looks for the file as given and, for a relative path that is not found, under
 * the engine's AutoCompletion folder. It returns null on any failure, and Save silently drops
 * errors. importId records the identifier the library was imported under, for duplicate checks.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;

namespace AltaTra.JavaScript.IntelliSense
{
	[XmlRoot("Library")]
	public class IntelliSenseLibrary
	{
		string importId;

		public void SetImportId(string importId)
		{
			this.importId = importId;
		}

		public bool IsSameLibrary(string altId)
		{
			return this.importId == altId;
		}

		protected string libraryId = "?";
		List<ImportedTypeBase> knownTypes = new List<ImportedTypeBase>();

		public IntelliSenseLibrary()
		{
		}

		public IntelliSenseLibrary(string importId)
		{
			this.importId = importId;
		}

		public IImportedType FindType(string typeName)
		{
			foreach (IImportedType t in knownTypes)
			{
				// Both sides are wrapped in semicolons so that one ID can list several names. For
				// ID "Date;DateTime", the text ";date;datetime;" contains ";datetime;", but "dat"
				// finds nothing, because partial names never match.
				if ((";" + t.GetID().ToLower() + ";").IndexOf(";" + typeName.ToLower() + ";") >= 0)
					return t;
			}

			return null;
		}

		[XmlAttribute("ID")]
		public string LibraryId
		{
			get
			{
				return libraryId;
			}
			set
			{
				libraryId = value;
			}
		}


		[XmlArray("Types"), XmlArrayItem("Type")]
		public List<ImportedTypeBase> KnownTypes
		{
			get
			{
				return knownTypes;
			}
			set
			{
				knownTypes = value;
			}
		}

		public void Save(string path)
		{
			try
			{
				XmlSerializer s = new XmlSerializer(this.GetType());
				using (StreamWriter w = new StreamWriter(path, false))
				{
					s.Serialize(w, this);
				}
			}
			catch (Exception ex)
			{
			}
		}

		public static IntelliSenseLibrary Load(string path)
		{
			try
			{
				XmlSerializer s = new XmlSerializer(typeof(IntelliSenseLibrary));

				FileInfo f = new FileInfo(path);

				//Allow paths relative to our engine as well
				if(!f.Exists && !System.IO.Path.IsPathRooted(path))
				{
					string enginePath = System.IO.Path.GetFullPath(Util.GetSingleton().EnginePath);
					path = System.IO.Path.Combine(enginePath, "AutoCompletion\\" + path);
					f = new FileInfo(path);
				}

				if (f.Exists)
				{
					IntelliSenseLibrary o = null;

					using (FileStream r = new FileStream(f.FullName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
					{
						o = s.Deserialize(r) as IntelliSenseLibrary;
					}

					return o;
				}
			}
			catch (Exception ex)
			{
			}

			return null;
		}
	}
}
