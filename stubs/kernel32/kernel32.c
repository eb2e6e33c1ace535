/*
 * Stand-in for the Win32 kernel32 calls that TallaNia.dll imports, for Mono on Linux.
 * Built with gcc into libkernel32.so beside TallaNia.dll; Mono loads it for DllImport("kernel32").
 *
 * GetPrivateProfileString / WritePrivateProfileString: INI files as Windows reads and writes them
 * (sections and keys without regard to case, UTF-16 strings from CharSet.Unicode, the file as UTF-8,
 * '\' in a path read as '/').
 * QueryPerformanceCounter / QueryPerformanceFrequency: the monotonic clock at 10 MHz.
 * GetTickCount: the monotonic clock in milliseconds.
 */
#include <ctype.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

typedef uint16_t wchar16;

#define MAX_LINES 4096
#define MAX_LINE 4096

/* UTF-16 to UTF-8 in a new buffer. */
static char *to_utf8(const wchar16 *w)
{
    size_t n = 0, i = 0, o = 0;
    while (w[n]) n++;
    char *s = malloc(n * 3 + 1);
    while (i < n) {
        uint32_t c = w[i++];
        if (c >= 0xD800 && c < 0xDC00 && i < n && w[i] >= 0xDC00 && w[i] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (w[i++] - 0xDC00);
        if (c < 0x80) s[o++] = (char)c;
        else if (c < 0x800) { s[o++] = 0xC0 | (c >> 6); s[o++] = 0x80 | (c & 0x3F); }
        else if (c < 0x10000) { s[o++] = 0xE0 | (c >> 12); s[o++] = 0x80 | ((c >> 6) & 0x3F); s[o++] = 0x80 | (c & 0x3F); }
        else { s[o++] = 0xF0 | (c >> 18); s[o++] = 0x80 | ((c >> 12) & 0x3F); s[o++] = 0x80 | ((c >> 6) & 0x3F); s[o++] = 0x80 | (c & 0x3F); }
    }
    s[o] = 0;
    return s;
}

/* UTF-8 to UTF-16 into buf of size units, cut to size - 1; returns the units copied. */
static int to_utf16(const char *s, wchar16 *buf, int size)
{
    const unsigned char *p = (const unsigned char *)s;
    int o = 0;
    if (size <= 0) return 0;
    while (*p) {
        uint32_t c = *p++;
        int more = c >= 0xF0 ? 3 : c >= 0xE0 ? 2 : c >= 0xC0 ? 1 : 0;
        if (more) c &= 0x3F >> more;
        while (more-- && (*p & 0xC0) == 0x80) c = (c << 6) | (*p++ & 0x3F);
        if (c >= 0x10000) {
            if (o + 2 > size - 1) break;
            c -= 0x10000;
            buf[o++] = 0xD800 + (c >> 10);
            buf[o++] = 0xDC00 + (c & 0x3FF);
        } else {
            if (o + 1 > size - 1) break;
            buf[o++] = (wchar16)c;
        }
    }
    buf[o] = 0;
    return o;
}

static char *path_of(const wchar16 *file)
{
    char *path = to_utf8(file);
    for (char *p = path; *p; p++)
        if (*p == '\\') *p = '/';
    return path;
}

/* The file's lines without their line ends; returns the count, -1 when it can't be read. */
static int read_lines(const char *path, char **lines)
{
    FILE *f = fopen(path, "rb");
    char line[MAX_LINE];
    int n = 0;
    if (!f) return -1;
    while (n < MAX_LINES && fgets(line, sizeof line, f)) {
        line[strcspn(line, "\r\n")] = 0;
        lines[n++] = strdup(line);
    }
    fclose(f);
    return n;
}

static void free_lines(char **lines, int n)
{
    for (int i = 0; i < n; i++) free(lines[i]);
}

/* Copies s without its leading and trailing blanks into out, of MAX_LINE bytes. */
static void trim(const char *s, size_t len, char *out)
{
    while (len && isspace((unsigned char)*s)) { s++; len--; }
    while (len && isspace((unsigned char)s[len - 1])) len--;
    if (len >= MAX_LINE) len = MAX_LINE - 1;
    memcpy(out, s, len);
    out[len] = 0;
}

/* The section a line opens, in name; 0 when the line is no section header. */
static int section_of(const char *line, char *name)
{
    char t[MAX_LINE];
    trim(line, strlen(line), t);
    size_t len = strlen(t);
    if (len < 2 || t[0] != '[' || t[len - 1] != ']') return 0;
    trim(t + 1, len - 2, name);
    return 1;
}

/* The key of a key=value line in key, its value in value; 0 when the line holds none. */
static int entry_of(const char *line, char *key, char *value)
{
    const char *eq = strchr(line, '=');
    if (!eq) return 0;
    trim(line, eq - line, key);
    trim(eq + 1, strlen(eq + 1), value);
    return 1;
}

/* Finds section and key: the line of the key (or -1) and the line after the section's last
 * entry (or -1 when the section is missing). */
static void find(char **lines, int n, const char *section, const char *key, int *key_line, int *end_line)
{
    char name[MAX_LINE], k[MAX_LINE], v[MAX_LINE];
    int in = 0;
    *key_line = *end_line = -1;
    for (int i = 0; i < n; i++) {
        if (section_of(lines[i], name)) {
            in = strcasecmp(name, section) == 0;
            if (in && *end_line < 0) *end_line = i + 1;
        } else if (in && entry_of(lines[i], k, v)) {
            *end_line = i + 1;
            if (*key_line < 0 && strcasecmp(k, key) == 0) *key_line = i;
        }
    }
}

int GetPrivateProfileString(const wchar16 *section, const wchar16 *key, const wchar16 *def,
                            wchar16 *retval, int size, const wchar16 *file)
{
    char *lines[MAX_LINES], k[MAX_LINE], value[MAX_LINE];
    char *path = path_of(file), *sec = to_utf8(section), *name = to_utf8(key);
    char *result = def ? to_utf8(def) : strdup("");
    int key_line, end_line, n = read_lines(path, lines);
    if (n > 0) {
        find(lines, n, sec, name, &key_line, &end_line);
        if (key_line >= 0 && entry_of(lines[key_line], k, value)) {
            size_t len = strlen(value);
            if (len >= 2 && (value[0] == '"' || value[0] == '\'') && value[len - 1] == value[0]) {
                value[len - 1] = 0;
                memmove(value, value + 1, len - 1);
            }
            free(result);
            result = strdup(value);
        }
        free_lines(lines, n);
    }
    int copied = to_utf16(result, retval, size);
    free(result); free(path); free(sec); free(name);
    return copied;
}

long WritePrivateProfileString(const wchar16 *section, const wchar16 *key, const wchar16 *val,
                               const wchar16 *file)
{
    char *lines[MAX_LINES + 2];
    char *path = path_of(file), *sec = to_utf8(section), *name = to_utf8(key), *value = to_utf8(val);
    int key_line, end_line, n = read_lines(path, lines);
    if (n < 0) n = 0;
    size_t len = strlen(name) + strlen(value) + 2;
    char *entry = malloc(len);
    snprintf(entry, len, "%s=%s", name, value);
    find(lines, n, sec, name, &key_line, &end_line);
    if (key_line >= 0) {
        free(lines[key_line]);
        lines[key_line] = entry;
    } else if (n < MAX_LINES) {
        if (end_line < 0) {
            len = strlen(sec) + 3;
            lines[n] = malloc(len);
            snprintf(lines[n], len, "[%s]", sec);
            end_line = ++n;
        }
        memmove(lines + end_line + 1, lines + end_line, (n - end_line) * sizeof *lines);
        lines[end_line] = entry;
        n++;
    } else {
        free(entry);
    }
    FILE *f = fopen(path, "wb");
    if (f) {
        for (int i = 0; i < n; i++) fprintf(f, "%s\r\n", lines[i]);
        fclose(f);
    }
    free_lines(lines, n);
    free(path); free(sec); free(name); free(value);
    return f != NULL;
}

static int64_t monotonic_ns(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    return (int64_t)ts.tv_sec * 1000000000 + ts.tv_nsec;
}

int QueryPerformanceCounter(int64_t *count)
{
    *count = monotonic_ns() / 100;
    return 1;
}

int QueryPerformanceFrequency(int64_t *frequency)
{
    *frequency = 10000000;
    return 1;
}

uint32_t GetTickCount(void)
{
    return (uint32_t)(monotonic_ns() / 1000000);
}
