/*
 * Stores one imported type for XML loading: its Id goes in the TypeId attribute, and its members
 * go in the Methods/Method and Properties/Property element lists. Lookups filter those lists by
 * name prefix, so an empty prefix returns every member. IsMatch tests whether the Id begins with a
 * given name.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace AltaTra.JavaScript.IntelliSense
{
	public class ImportedTypeBase : IImportedType
	{
		string id;

		[XmlAttribute("TypeId")]
		public string Id
		{
			get { return id; }
			set { id = value; }
		}

		/// <summary>
		/// Both lists start empty, so a type read from XML without Methods or Properties elements
		/// still returns empty arrays rather than failing on null.
		/// </summary>
		ImportedLibraryMemberInfoList methods = new ImportedLibraryMemberInfoList();
		ImportedLibraryMemberInfoList props = new ImportedLibraryMemberInfoList();

		public ImportedTypeBase()
		{
		}

		public ImportedTypeBase(string id)
		{
			this.id = id;
		}

		[XmlArray("Methods"), XmlArrayItem("Method")]
		public ImportedLibraryMemberInfoList Methods
		{
			get
			{
				return methods;
			}
			set
			{
				methods = value;
			}
		}


		[XmlArray("Properties"), XmlArrayItem("Property")]
		public ImportedLibraryMemberInfoList Properties
		{
			get { return props; }
			set { props = value; }
		}

		#region IImportedType Members

		public string GetID()
		{
			return id;
		}

		/// <summary>
		/// This is a case-insensitive prefix test: an Id of "ArrayList" matches "arr", because both
		/// sides are upper-cased first. A null Id throws here.
		/// </summary>
		public bool IsMatch(string typeName)
		{
			return id.ToUpper().StartsWith(typeName.ToUpper());
		}

		public ImportedLibraryMemberInfo[] GetMethods(string methodName)
		{
			List<ImportedLibraryMemberInfo> l = new List<ImportedLibraryMemberInfo>();

			foreach (ImportedLibraryMemberInfo m in methods)
			{
				// Unlike IsMatch, this prefix test is case-sensitive, so "get" does not match a
				// method named "GetItem".
				if (m.GetName().StartsWith(methodName))
					l.Add(m);
			}

			return l.ToArray();
		}

		public ImportedLibraryMemberInfo[] GetProperties(string propName)
		{
			List<ImportedLibraryMemberInfo> l = new List<ImportedLibraryMemberInfo>();

			foreach (ImportedLibraryMemberInfo m in props)
			{
				if (m.GetName().StartsWith(propName))
					l.Add(m);
			}

			return l.ToArray();
		}

		#endregion
	}

}
