/* Stand-in for the Windows user32 library: the three window calls the standalone editor makes. */
#include <dirent.h>

/* The process's open handles: here its open file descriptors, for either kind of GUI object. */
int GetGuiResources(void *hProcess, int uiFlags)
{
    int n = 0;
    DIR *d = opendir("/proc/self/fd");
    (void)hProcess; (void)uiFlags;
    if (!d) return 0;
    while (readdir(d)) n++;
    closedir(d);
    return n - 2;
}

/* Nonzero when given a window; the X server here leaves focus to the window manager. */
int SetForegroundWindow(int hWnd) { return hWnd != 0; }

int BringWindowToTop(int hWnd) { return hWnd != 0; }
