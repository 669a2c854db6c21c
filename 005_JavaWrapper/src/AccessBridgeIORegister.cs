using System;

namespace JavaWrapper
{
	/// <summary>
	/// Special input/output registers of JavaWrapperLib's _invokeExpression, beside the numbered ones
	/// (0, 1...) and -1 (none: the result is returned).
	/// </summary>
	internal enum AccessBridgeIORegister : uint
	{
		NEW = 0xFFFFFFFE,
		VECTOR = 0xFFFFFFFD,
		TARGET_OBJECT = 0xFFFFFFFC
	}
}
