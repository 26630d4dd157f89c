/* Stand-in for the user32/kernel32 entry points that the client's files call through P/Invoke,
 * built for Mono as libWinApi.so and mapped with <dllmap> in the calling assemblies' .config.
 * Only the called entry points: LockWindowUpdate (there is no window to lock here: it says so,
 * FALSE) and GetAsyncKeyState (asks the X server whether the key is down now); the INI-file calls
 * read and write real files (a backslash in a path separates as on Windows), GetTickCount counts
 * milliseconds, and the other window calls find no foreign window and say so. */
#include <dlfcn.h>
#include <stddef.h>
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <time.h>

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

typedef int BOOL;

/* ---------- INI files ---------- */

/* A Windows path as this system writes it: backslashes are separators. */
static FILE *open_path(const char *path, const char *mode)
{
    char *copy = strdup(path), *c;
    FILE *f;
    for (c = copy; *c; c++) if (*c == '\\') *c = '/';
    f = fopen(copy, mode);
    free(copy);
    return f;
}

static char *read_all(const char *path, long *length)
{
    FILE *f = open_path(path, "rb");
    char *text;
    if (!f) { *length = 0; return calloc(1, 1); }
    fseek(f, 0, SEEK_END);
    *length = ftell(f);
    fseek(f, 0, SEEK_SET);
    text = malloc(*length + 1);
    *length = (long)fread(text, 1, *length, f);
    text[*length] = 0;
    fclose(f);
    return text;
}

static char *trim(char *s)
{
    char *end;
    while (*s && isspace((unsigned char)*s)) s++;
    end = s + strlen(s);
    while (end > s && isspace((unsigned char)end[-1])) *--end = 0;
    return s;
}

/* Calls back for each line: the section it is in (NULL before the first), and the line. */
typedef void (*line_fn)(const char *section, char *line, void *state);

static void each_line(char *text, line_fn fn, void *state)
{
    char *section = NULL, *line = text, *next;
    for (; line && *line; line = next)
    {
        next = strpbrk(line, "\r\n");
        if (next) { *next++ = 0; while (*next == '\r' || *next == '\n') next++; }
        char *t = trim(line);
        if (*t == '[')
        {
            char *close = strchr(t, ']');
            if (close) *close = 0;
            section = t + 1;
            continue;
        }
        fn(section, t, state);
    }
}

struct copy_state { const char *section; char *out; int size; int used; };

static void copy_section_line(const char *section, char *line, void *p)
{
    struct copy_state *s = p;
    int n = (int)strlen(line);
    if (!section || strcasecmp(section, s->section) != 0 || n == 0 || *line == ';') return;
    if (s->used + n + 2 > s->size) return;
    memcpy(s->out + s->used, line, n + 1);
    s->used += n + 1;
}

int GetPrivateProfileSection(const char *section, char *out, int size, const char *path)
{
    long length;
    char *text = read_all(path, &length);
    struct copy_state s = { section, out, size, 0 };
    if (size < 2) { free(text); return 0; }
    each_line(text, copy_section_line, &s);
    out[s.used] = 0;
    out[s.used + 1] = 0;
    free(text);
    return s.used;
}

struct names_state { char *out; int size; int used; const char *last; };

static void copy_name_line(const char *section, char *line, void *p)
{
    struct names_state *s = p;
    int n;
    if (!section || section == s->last) return;
    s->last = section;
    n = (int)strlen(section);
    if (s->used + n + 2 > s->size) return;
    memcpy(s->out + s->used, section, n + 1);
    s->used += n + 1;
}

int GetPrivateProfileSectionNames(char *out, int size, const char *path)
{
    long length;
    char *text = read_all(path, &length);
    struct names_state s = { out, size, 0, NULL };
    char *copy = strdup(text), *line, *next;
    /* A section with no lines is a name too: walk the headers directly. */
    for (line = copy; line && *line; line = next)
    {
        next = strpbrk(line, "\r\n");
        if (next) { *next++ = 0; while (*next == '\r' || *next == '\n') next++; }
        char *t = trim(line);
        if (*t == '[')
        {
            char *close = strchr(t, ']');
            if (close) *close = 0;
            copy_name_line(t + 1, t, &s);
        }
    }
    if (size >= 2) { out[s.used] = 0; out[s.used + 1] = 0; }
    free(copy);
    free(text);
    return s.used;
}

struct value_state { const char *section; const char *key; char *value; };

static void find_value_line(const char *section, char *line, void *p)
{
    struct value_state *s = p;
    char *eq = strchr(line, '=');
    if (!section || !eq || strcasecmp(section, s->section) != 0) return;
    *eq = 0;
    if (strcasecmp(trim(line), s->key) == 0 && !s->value) s->value = strdup(trim(eq + 1));
}

int GetPrivateProfileString(const char *section, const char *key, const char *def, char *out, int size, const char *path)
{
    long length;
    char *text = read_all(path, &length);
    struct value_state s = { section, key, NULL };
    const char *value;
    if (size <= 0) { free(text); return 0; }
    if (section && key) each_line(text, find_value_line, &s);
    value = s.value ? s.value : (def ? def : "");
    strncpy(out, value, size - 1);
    out[size - 1] = 0;
    free(s.value);
    free(text);
    return (int)strlen(out);
}

/* The file's lines, each kept as read; edits go through them and the file is written again. */
struct ini { char **lines; int count; };

static struct ini ini_load(const char *path)
{
    long length;
    char *text = read_all(path, &length), *line, *next;
    struct ini ini = { NULL, 0 };
    for (line = text; line && *line; line = next)
    {
        next = strpbrk(line, "\r\n");
        if (next) { *next++ = 0; while (*next == '\r' || *next == '\n') next++; }
        ini.lines = realloc(ini.lines, sizeof(char *) * (ini.count + 1));
        ini.lines[ini.count++] = strdup(line);
    }
    free(text);
    return ini;
}

static void ini_insert(struct ini *ini, int at, const char *line)
{
    ini->lines = realloc(ini->lines, sizeof(char *) * (ini->count + 1));
    memmove(ini->lines + at + 1, ini->lines + at, sizeof(char *) * (ini->count - at));
    ini->lines[at] = strdup(line);
    ini->count++;
}

static void ini_remove(struct ini *ini, int at)
{
    free(ini->lines[at]);
    memmove(ini->lines + at, ini->lines + at + 1, sizeof(char *) * (ini->count - at - 1));
    ini->count--;
}

/* The header line of the section, or -1; *end is the index after its last line. */
static int ini_find(struct ini *ini, const char *section, int *end)
{
    int i, start = -1;
    for (i = 0; i < ini->count; i++)
    {
        char buffer[1024], *t;
        strncpy(buffer, ini->lines[i], sizeof buffer - 1);
        buffer[sizeof buffer - 1] = 0;
        t = trim(buffer);
        if (*t != '[') continue;
        if (start >= 0) break;
        char *close = strchr(t, ']');
        if (close) *close = 0;
        if (strcasecmp(t + 1, section) == 0) start = i;
    }
    *end = start < 0 ? ini->count : i;
    return start;
}

static long ini_save(struct ini *ini, const char *path)
{
    int i;
    FILE *f = open_path(path, "wb");
    for (i = 0; i < ini->count; i++) { if (f) fprintf(f, "%s\n", ini->lines[i]); free(ini->lines[i]); }
    free(ini->lines);
    if (f) fclose(f);
    return f != NULL;
}

long WritePrivateProfileString(const char *section, const char *key, const char *value, const char *path)
{
    struct ini ini;
    int start, end, i;
    char line[1024];
    if (!section) return 0;
    ini = ini_load(path);
    start = ini_find(&ini, section, &end);
    if (start < 0)
    {
        if (!key || !value) return ini_save(&ini, path);
        snprintf(line, sizeof line, "[%s]", section);
        ini_insert(&ini, ini.count, line);
        start = ini.count - 1;
        end = ini.count;
    }
    if (!key)
    {
        for (i = end - 1; i >= start; i--) ini_remove(&ini, i);
        return ini_save(&ini, path);
    }
    for (i = start + 1; i < end; i++)
    {
        char buffer[1024], *eq;
        strncpy(buffer, ini.lines[i], sizeof buffer - 1);
        buffer[sizeof buffer - 1] = 0;
        eq = strchr(buffer, '=');
        if (!eq) continue;
        *eq = 0;
        if (strcasecmp(trim(buffer), key) != 0) continue;
        ini_remove(&ini, i);
        if (value) { snprintf(line, sizeof line, "%s=%s", key, value); ini_insert(&ini, i, line); }
        return ini_save(&ini, path);
    }
    if (value) { snprintf(line, sizeof line, "%s=%s", key, value); ini_insert(&ini, end, line); }
    return ini_save(&ini, path);
}

long WritePrivateProfileSection(const char *section, const char *lines, const char *path)
{
    struct ini ini;
    int start, end, i;
    char line[1024];
    const char *l;
    if (!section || !lines) return 0;
    ini = ini_load(path);
    start = ini_find(&ini, section, &end);
    if (start < 0)
    {
        snprintf(line, sizeof line, "[%s]", section);
        ini_insert(&ini, ini.count, line);
        start = ini.count - 1;
        end = ini.count;
    }
    for (i = end - 1; i > start; i--) ini_remove(&ini, i);
    for (l = lines, i = start + 1; *l; l += strlen(l) + 1) ini_insert(&ini, i++, l);
    return ini_save(&ini, path);
}

/* ---------- time ---------- */

unsigned int GetTickCount(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    return (unsigned int)(ts.tv_sec * 1000u + ts.tv_nsec / 1000000u);
}

/* ---------- windows: there is no foreign window to find or move ---------- */

BOOL EnumWindows(void *callback, long lparam) { return 1; }
int GetClassName(void *hwnd, char *out, int size) { if (size > 0) out[0] = 0; return 0; }
int GetWindowThreadProcessId(void *hwnd, int *pid) { if (pid) *pid = 0; return 0; }
void SwitchToThisWindow(void *hwnd, BOOL altTab) { }
BOOL GetWindowRect(void *hwnd, int *rect) { return 0; }
BOOL MoveWindow(void *hwnd, int x, int y, int width, int height, BOOL repaint) { return 0; }
