/* Stand-in for the three user32.dll calls Form1 makes (taskbar and screen saver tabs).
 * Built as libuser32.so, which Mono loads for DllImport("user32.dll"). Nothing is hidden
 * or started: each call is appended to the log named by AUTOSHUTDOWN_LOG
 * (default /tmp/autoshutdown.log), the same log stubs/cmd.exe writes. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define TASKBAR_HANDLE 0x10010

static void log_line(const char *format, long a, int b, int c, int d)
{
    const char *path = getenv("AUTOSHUTDOWN_LOG");
    FILE *f = fopen(path ? path : "/tmp/autoshutdown.log", "a");
    if (f) {
        fprintf(f, format, a, b, c, d);
        fclose(f);
    }
}

int FindWindow(const char *lpClassName, const char *lpWindowName)
{
    return lpClassName && strcmp(lpClassName, "Shell_TrayWnd") == 0 ? TASKBAR_HANDLE : 0;
}

int ShowWindow(int hwnd, int nCmdShow)
{
    log_line("ShowWindow %ld %d\n", hwnd, nCmdShow, 0, 0);
    return 1;
}

int SendMessage(void *hwnd, int wMsg, int wParam, int lParam)
{
    log_line("SendMessage %ld 0x%X 0x%X %d\n", (long)hwnd, wMsg, wParam, lParam);
    return 1;
}
