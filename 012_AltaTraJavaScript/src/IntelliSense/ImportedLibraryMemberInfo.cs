/*
 * Holds one method or property entry of an imported type as four strings. The values are set
 * either through the constructor or by XmlSerializer through the public properties, and the Get
 * methods return the same backing fields to interface callers. Name and ReturnType are written as
 * XML attributes, while Signature and Help have no attribute and so serialize as child elements.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace AltaTra.JavaScript.IntelliSense
{
	public class ImportedLibraryMemberInfo : IImportedLibraryMemberInfo
	{
		private string name;
		private string signature;
		private string help;
		private string returnType;

		/// <summary>
		/// XmlSerializer needs this parameterless constructor: it creates the object first and then
		/// fills it through the property setters.
		/// </summary>
		public ImportedLibraryMemberInfo()
		{
		}

		public ImportedLibraryMemberInfo(string name, string signature, string help, string returnType)
		{
			this.name = name;
			this.signature = signature;
			this.help = help;
			this.returnType = returnType;
		}

		[XmlAttribute("Name")]
		public string Name
		{
			get
			{
				return name;
			}
			set
			{
				name = value;
			}
		}


		public string Signature
		{
			get
			{
				return signature;
			}
			set
			{
				signature = value;
			}
		}


		public string Help
		{
			get
			{
				return help;
			}
			set
			{
				help = value;
			}
		}


		[XmlAttribute("ReturnType")]
		public string ReturnType
		{
			get
			{
				return returnType;
			}
			set
			{
				returnType = value;
			}
		}


		#region IImportedLibraryMemberInfo Members

		public string GetName()
		{
			return name;
		}

		public string GetSignature()
		{
			return signature;
		}

		public string GetHelp()
		{
			return help;
		}

		public string GetReturnType()
		{
			return returnType;
		}

		#endregion
	}


	public class ImportedLibraryMemberInfoList : List<ImportedLibraryMemberInfo>
	{
	}
}
