/*
 * Stand-in for the two Windows user32.dll calls that src/NativeUtils.cs imports, built by the
 * build as libuser32.so beside the exe, where Mono looks for "user32.dll" on Linux.
 * Mono paints and hit-tests its windows by itself, so WM_SETREDRAW needs no answer.
 */
#define SM_CXVSCROLL 2
#define SM_CYHSCROLL 3
#define SCROLL_BAR_SIZE 17

int GetSystemMetrics(int nIndex)
{
    return (nIndex == SM_CXVSCROLL || nIndex == SM_CYHSCROLL) ? SCROLL_BAR_SIZE : 0;
}

int SendMessage(void *hWnd, int wMsg, int wParam, int lParam)
{
    return 0;
}
