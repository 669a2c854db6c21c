/* Stand-in for user32 on Mono: the entry points the code calls, built as libuser32.so, which Mono loads for [DllImport("user32")]. */
int SetForegroundWindow(void *hWnd)
{
	return hWnd != 0;
}
