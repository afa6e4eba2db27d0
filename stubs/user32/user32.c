/*
 * Stand-in for the two functions of Windows' user32.dll that MainForm calls, over Xlib: Mono has
 * no user32. Raptor3.exe.config maps user32.dll to this library (libuser32.so).
 * A window handle here is the X window of a Mono control.
 */
#include <X11/Xlib.h>

typedef struct { int Left, Top, Right, Bottom; } RECT;
typedef int (*EnumWinCallBack)(void *hwnd, void *lParam);

static Display *display(void)
{
    static Display *d;
    if (!d) {
        XInitThreads();
        d = XOpenDisplay(0);
    }
    return d;
}

/* Calls back for each child, top of the stacking order first as Windows does, until the callback
   returns false. */
int EnumChildWindows(void *hWndParent, EnumWinCallBack callBack, void *lParam)
{
    Window root, parent, *children = 0;
    unsigned int count = 0;
    int i;

    if (!display() || !XQueryTree(display(), (Window)hWndParent, &root, &parent, &children, &count))
        return 0;
    for (i = (int)count - 1; i >= 0; i--)
        if (!callBack((void *)children[i], lParam))
            break;
    if (children)
        XFree(children);
    return 1;
}

/* The window's rectangle in screen coordinates. */
int GetWindowRect(void *hWnd, RECT *rect)
{
    XWindowAttributes attributes;
    Window child;
    int x, y;

    if (!display() || !XGetWindowAttributes(display(), (Window)hWnd, &attributes))
        return 0;
    XTranslateCoordinates(display(), (Window)hWnd, attributes.root, 0, 0, &x, &y, &child);
    rect->Left = x;
    rect->Top = y;
    rect->Right = x + attributes.width;
    rect->Bottom = y + attributes.height;
    return 1;
}
