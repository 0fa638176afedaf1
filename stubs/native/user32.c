/* Stand-in for GetLastInputInfo of user32.dll, which AutoJet calls to learn when the user last used
   the keyboard or mouse. It asks the X server named by DISPLAY, through its screen saver extension
   (libXss), how long no input has come, and gives that moment in the clock of Environment.TickCount
   (milliseconds of CLOCK_MONOTONIC, as Windows gives GetTickCount's). Without an X server or the
   extension it fails (returns 0), as Windows does on error. */
#include <dlfcn.h>
#include <time.h>

typedef struct {
    unsigned int cbSize;
    unsigned int dwTime;
} LASTINPUTINFO;

/* XScreenSaverInfo of <X11/extensions/scrnsaver.h> */
typedef struct {
    unsigned long window;
    int state;
    int kind;
    unsigned long til_or_since;
    unsigned long idle;
    unsigned long eventMask;
} XScreenSaverInfo;

int GetLastInputInfo(LASTINPUTINFO *info)
{
    static void *display;
    static unsigned long root;
    static XScreenSaverInfo *saver;
    static int (*query)(void *, unsigned long, XScreenSaverInfo *);
    void *x11, *xss;
    struct timespec now;

    if (!display) {
        if (!(x11 = dlopen("libX11.so.6", RTLD_NOW)) || !(xss = dlopen("libXss.so.1", RTLD_NOW)))
            return 0;
        if (!(display = ((void *(*)(const char *))dlsym(x11, "XOpenDisplay"))(NULL)))
            return 0;
        root = ((unsigned long (*)(void *))dlsym(x11, "XDefaultRootWindow"))(display);
        saver = ((XScreenSaverInfo *(*)(void))dlsym(xss, "XScreenSaverAllocInfo"))();
        query = (int (*)(void *, unsigned long, XScreenSaverInfo *))dlsym(xss, "XScreenSaverQueryInfo");
    }
    if (!query(display, root, saver))
        return 0;
    clock_gettime(CLOCK_MONOTONIC, &now);
    info->dwTime = (unsigned int)(now.tv_sec * 1000 + now.tv_nsec / 1000000 - saver->idle);
    return 1;
}
