/* Stand-in for the two user32.dll entries that Logger (src/Logger.cs)
 * calls to scroll its log window on Windows. Mono finds it as libuser32.dll.so beside
 * X10Plugin.dll. Neither does anything: the log still shows every line. */

int SetScrollPos(void *hwnd, int nBar, int nPos, int bRedraw)
{
    return 0;
}

int PostMessageA(void *hwnd, int wMsg, int wParam, int lParam)
{
    return 1;
}
