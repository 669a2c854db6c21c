/*
 * Declares the contracts for imported types, which match names and list methods and properties,
 * and for members, which expose a name, signature, help text and return type.
 */
namespace AltaTra.JavaScript.IntelliSense
{
	public interface IImportedLibraryMemberInfo
	{
		string GetName();
		string GetSignature();
		string GetHelp();
		string GetReturnType();
	}

	public interface IImportedType
	{
		string GetID();
		bool IsMatch(string typeName);
		ImportedLibraryMemberInfo[] GetMethods(string methodName);
		ImportedLibraryMemberInfo[] GetProperties(string methodName);
	}
}
