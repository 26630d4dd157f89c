/* Stand-in for the user32/kernel32 entry points that the client's files call through P/Invoke,
 * built for Mono as libWinApi.so and mapped with <dllmap> in the calling assemblies' .config.
 * Only the called entry points: LockWindowUpdate (there is no window to lock here: it says so,
 * FALSE) and GetAsyncKeyState (asks the X server whether the key is down now). */
#include <dlfcn.h>
#include <stddef.h>

typedef void *(*XOpenDisplayFn)(const char *);
typedef int (*XQueryKeymapFn)(void *, char *);
typedef unsigned char (*XKeysymToKeycodeFn)(void *, unsigned long);

int LockWindowUpdate(void *hWndLock)
{
    (void)hWndLock;
    return 0;
}

/* The X keysym of a Windows virtual-key code: F1-F24, digits and letters; 0 for the others. */
static unsigned long KeysymOf(int vKey)
{
    if (vKey >= 0x70 && vKey <= 0x87) return 0xFFBE + (vKey - 0x70);
    if (vKey >= '0' && vKey <= '9') return (unsigned long)vKey;
    if (vKey >= 'A' && vKey <= 'Z') return (unsigned long)(vKey - 'A' + 'a');
    return 0;
}

/* Negative (0x8000 set) while the key is down, else 0; 0 too where there is no X display. */
int GetAsyncKeyState(int vKey)
{
    static void *x11;
    static void *display;
    static XQueryKeymapFn queryKeymap;
    static XKeysymToKeycodeFn keysymToKeycode;
    char keys[32];
    unsigned long keysym = KeysymOf(vKey);
    unsigned char keycode;

    if (display == NULL)
    {
        XOpenDisplayFn openDisplay;
        if (x11 == NULL) x11 = dlopen("libX11.so.6", RTLD_LAZY);
        if (x11 == NULL) return 0;
        openDisplay = (XOpenDisplayFn)dlsym(x11, "XOpenDisplay");
        queryKeymap = (XQueryKeymapFn)dlsym(x11, "XQueryKeymap");
        keysymToKeycode = (XKeysymToKeycodeFn)dlsym(x11, "XKeysymToKeycode");
        if (openDisplay == NULL || queryKeymap == NULL || keysymToKeycode == NULL) return 0;
        display = openDisplay(NULL);
        if (display == NULL) return 0;
    }
    if (keysym == 0) return 0;
    keycode = keysymToKeycode(display, keysym);
    if (keycode == 0) return 0;
    queryKeymap(display, keys);
    return (keys[keycode / 8] & (1 << (keycode % 8))) ? -32768 : 0;
}
