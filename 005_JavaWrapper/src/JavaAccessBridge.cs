using System;
using System.Runtime.InteropServices;
using System.Text;

namespace JavaWrapper
{
	internal class JavaAccessBridge
	{
		[DllImport("JavaWrapperLib.dll")]
		public static extern int _initializeAccessBridge();

		[DllImport("JavaWrapperLib.dll")]
		public static extern int _getVmIDFromWindowHandle(
			int windowHandle
			);

		[DllImport("JavaWrapperLib.dll")]
		public static extern int _getComponentFromWindowHandle(
			int vmID, int windowHandle, int x, int y
			);

		[DllImport("JavaWrapperLib.dll", CharSet=CharSet.Auto)]
		public static extern int _invokeExpression(
			int vmID, int component, String className, String expression,
			int inputReg, int outputReg, StringBuilder result
			);
	}
}
