/*
 * STAND-IN for the Windows desktop (user32.dll) when FreshTracker runs under Mono on X11.
 * Answers NativeMethods.GetForegroundWindow and GetWindowText from the X server's focused window:
 * XGetInputFocus, then XFetchName up the parents until a window has a title.
 * Built by FreshTracker.csproj into the output folder as libuser32.so, where Mono finds "user32.dll".
 */
#include <stdint.h>
#include <string.h>
#include <X11/Xlib.h>

static Display *display;

/* A window that has gone away must not end the program. */
static int IgnoreError(Display *d, XErrorEvent *e)
{
    return 0;
}

void *GetForegroundWindow(void)
{
    Window focus;
    int revert;

    if (display == NULL)
    {
        display = XOpenDisplay(NULL);
        if (display == NULL) return NULL;
        XSetErrorHandler(IgnoreError);
    }

    XGetInputFocus(display, &focus, &revert);
    return focus == PointerRoot ? NULL : (void *)(uintptr_t)focus;
}

int GetWindowText(void *handle, char *text, int count)
{
    Window window = (Window)(uintptr_t)handle, root, parent, *children;
    unsigned int childCount;
    char *name = NULL;
    int length;

    if (display == NULL || window == None || count < 1) return 0;

    while (!XFetchName(display, window, &name) || name == NULL)
    {
        if (!XQueryTree(display, window, &root, &parent, &children, &childCount)) return 0;
        if (children != NULL) XFree(children);
        if (parent == None || parent == root) return 0;
        window = parent;
    }

    length = (int)strlen(name);
    if (length > count - 1) length = count - 1;
    memcpy(text, name, length);
    text[length] = '\0';
    XFree(name);
    return length;
}
