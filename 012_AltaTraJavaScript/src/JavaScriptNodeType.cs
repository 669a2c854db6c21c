/*
 * Enumerates node kinds; UNKNOWN is zero, so an unset value reads as UNKNOWN.
 */
namespace AltaTra.JavaScript
{
	public enum JavaScriptNodeType
	{
		UNKNOWN = 0,
		ROOT,
		FUNCTION,
		VAR,
		FIELD,
		CLASS,
		ARGUMENT,
		ALL,
		LOCAL
	}

}
