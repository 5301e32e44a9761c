/*
 * Stand-in for the Windows kernel32/user32 functions that Smart.Common.dll calls and that run under
 * Mono on Linux (mapped by Smart.Common.dll.config). Built by 006_Smart/Smart.Common.csproj:
 *   gcc -shared -fPIC -O2 -o libwin32stub.so win32.c
 *
 * GetTickCount: milliseconds since an unspecified start, from the monotonic clock, wrapping at 2^32
 * like the Windows call (callers subtract tick counts as unsigned numbers).
 * SetWindowPos, GetWindow, SetWindowText, GetClassNameW: MsgBoxEx's calls to hide its owner form
 * and relabel the buttons of the message box. Mono's windows are not user32 windows, so this
 * library knows no window: GetWindow finds no child (MsgBoxEx then keeps the box's own button
 * texts), GetClassNameW gives an empty name, SetWindowText changes nothing, and SetWindowPos
 * reports success, leaving the owner form where MsgBoxEx put it (off screen).
 * ReleaseCapture, SendMessage: CenControlForm's drag of its borderless window (mapped by CenControl.dll.config);
 * with no user32 window to move, the window stays where it is.
 */
#include <stdint.h>
#include <time.h>

uint32_t GetTickCount(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    return (uint32_t)((uint64_t)ts.tv_sec * 1000u + (uint64_t)ts.tv_nsec / 1000000u);
}

int SetWindowPos(void *hWnd, void *hWndInsertAfter, int x, int y, int cx, int cy, int32_t flags)
{
    (void)hWnd; (void)hWndInsertAfter; (void)x; (void)y; (void)cx; (void)cy; (void)flags;
    return 1;
}

void *GetWindow(void *hWnd, uint32_t wCmd)
{
    (void)hWnd; (void)wCmd;
    return 0;
}

int SetWindowText(void *hWnd, const char *text)
{
    (void)hWnd; (void)text;
    return 0;
}

int GetClassNameW(void *hWnd, uint16_t *className, int maxCount)
{
    (void)hWnd;
    if (className != 0 && maxCount > 0)
    {
        className[0] = 0;
    }
    return 0;
}

int ReleaseCapture(void)
{
    return 1;
}

intptr_t SendMessage(void *hWnd, int msg, int wParam, int lParam)
{
    (void)hWnd; (void)msg; (void)wParam; (void)lParam;
    return 0;
}
