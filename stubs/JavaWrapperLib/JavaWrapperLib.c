/* Stand-in for JavaWrapperLib.dll (the native half of the Java Access Bridge), built as libJavaWrapperLib.so: it answers as a machine where no Java VM runs. */
#include <stddef.h>

/* The bridge starts; it just finds no Java VM. */
int _initializeAccessBridge(void)
{
	return 1;
}

/* No Java VM owns any window. */
int _getVmIDFromWindowHandle(int windowHandle)
{
	return 0;
}

/* No Java component is found in any window. */
int _getComponentFromWindowHandle(int vmID, int windowHandle, int x, int y)
{
	return 0;
}

/* There is no Java VM to evaluate the expression in: the call fails and leaves the result empty. */
int _invokeExpression(int vmID, int component, const void *className, const void *expression, int inputReg, int outputReg, void *result)
{
	return 0;
}
