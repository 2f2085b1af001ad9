/* Stand-in for the two Windows kernel32 functions the program calls through DllImport("kernel32")
   (WelveVio.IniFile): GetPrivateProfileString and WritePrivateProfileString, reading and writing
   "[section]" / "key=value" ini files. Mono loads it as libkernel32.so from the program's folder. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

static char *trim(char *s)
{
    char *e;
    while (isspace((unsigned char)*s)) s++;
    e = s + strlen(s);
    while (e > s && isspace((unsigned char)e[-1])) *--e = 0;
    return s;
}

/* Reads the whole file; lines are split in place. Returns the line count, 0 when there is no file. */
static int read_lines(const char *path, char **buf, char ***lines)
{
    FILE *f = fopen(path, "rb");
    long n;
    int count = 0, cap = 16;
    char *p;
    *buf = NULL; *lines = malloc(cap * sizeof(char *));
    if (!f) return 0;
    fseek(f, 0, SEEK_END); n = ftell(f); fseek(f, 0, SEEK_SET);
    *buf = malloc(n + 1);
    n = (long)fread(*buf, 1, n, f); (*buf)[n] = 0; fclose(f);
    for (p = *buf; *p; ) {
        char *nl = strchr(p, '\n');
        if (count == cap) *lines = realloc(*lines, (cap *= 2) * sizeof(char *));
        (*lines)[count++] = p;
        if (!nl) break;
        *nl = 0; p = nl + 1;
    }
    return count;
}

/* Finds the line of key in section: returns its index, or -1; *sectionEnd gets the index after the section's last line (-1 without the section). */
static int find_key(char **lines, int count, const char *section, const char *key, int *sectionEnd)
{
    int i, in = 0;
    *sectionEnd = -1;
    for (i = 0; i < count; i++) {
        char copy[1024], *t;
        strncpy(copy, lines[i], sizeof(copy) - 1); copy[sizeof(copy) - 1] = 0;
        t = trim(copy);
        if (*t == '[') {
            char *end = strchr(t, ']');
            if (end) *end = 0;
            in = strcasecmp(trim(t + 1), section) == 0;
            if (in) *sectionEnd = i + 1;
            continue;
        }
        if (!in) continue;
        if (*t) *sectionEnd = i + 1;
        {
            char *eq = strchr(t, '=');
            if (eq) { *eq = 0; if (strcasecmp(trim(t), key) == 0) return i; }
        }
    }
    return -1;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def, char *ret, int size, const char *path)
{
    char *buf, **lines, *value = (char *)(def ? def : "");
    int count = read_lines(path, &buf, &lines), end, i = find_key(lines, count, section, key, &end);
    if (i >= 0) value = trim(strchr(lines[i], '=') + 1);
    strncpy(ret, value, size - 1); ret[size - 1] = 0;
    free(buf); free(lines);
    return (int)strlen(ret);
}

long WritePrivateProfileString(const char *section, const char *key, const char *val, const char *path)
{
    char *buf, **lines;
    int count = read_lines(path, &buf, &lines), end, i = find_key(lines, count, section, key, &end), j;
    FILE *f = fopen(path, "wb");
    if (!f) { free(buf); free(lines); return 0; }
    for (j = 0; j < count; j++) {
        if (j == i) { if (val) fprintf(f, "%s=%s\n", key, val); continue; }
        if (j == end && i < 0 && val) fprintf(f, "%s=%s\n", key, val);
        fprintf(f, "%s\n", lines[j]);
    }
    if (end == count && i < 0 && val) fprintf(f, "%s=%s\n", key, val);
    if (end < 0 && val) fprintf(f, "[%s]\n%s=%s\n", section, key, val);
    fclose(f); free(buf); free(lines);
    return 1;
}
