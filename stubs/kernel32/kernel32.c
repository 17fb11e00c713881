/* Stand-in for the part of the Windows kernel32 API that LCS3View calls, built as libkernel32.so
 * for Mono on Linux: LoadLibraryA, GetProcAddress and FreeLibrary over dlopen, dlsym and dlclose
 * (MonS3APIDataMain loads Money S3's data library with them), and GetPrivateProfileStringA and
 * WritePrivateProfileStringA reading and writing real INI files (IniFile). */
#include <dlfcn.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

void *LoadLibraryA(const char *path) { return dlopen(path, RTLD_NOW | RTLD_LOCAL); }

void *GetProcAddress(void *module, const char *name) { return dlsym(module, name); }

int FreeLibrary(void *module) { return dlclose(module) == 0; }

static char *read_file(const char *path)
{
    FILE *f = fopen(path, "rb");
    if (!f) return NULL;
    fseek(f, 0, SEEK_END);
    long n = ftell(f);
    fseek(f, 0, SEEK_SET);
    char *s = malloc(n + 1);
    s[fread(s, 1, n, f)] = 0;
    fclose(f);
    return s;
}

static char *trim(char *s, char *end)
{
    while (s < end && isspace((unsigned char)*s)) s++;
    while (end > s && isspace((unsigned char)end[-1])) end--;
    *end = 0;
    return s;
}

/* Walks the lines of an INI text. For the key of the section it reports the span of its line and
 * of its value; the end of the section's last key line is reported in section_end (or -1). */
static int find_key(const char *text, const char *section, const char *key,
                    size_t *line_start, size_t *line_end, char **value, size_t *section_end)
{
    int in_section = 0;
    *section_end = (size_t)-1;
    for (size_t pos = 0; text[pos];) {
        size_t eol = pos + strcspn(text + pos, "\n");
        char *line = strndup(text + pos, eol - pos);
        char *s = trim(line, line + strlen(line));
        if (*s == '[') {
            char *close = strchr(s, ']');
            if (close) *close = 0;
            in_section = strcasecmp(trim(s + 1, s + strlen(s)), section) == 0;
            if (in_section) *section_end = text[eol] ? eol + 1 : eol;
        } else if (in_section && *s && *s != ';') {
            *section_end = text[eol] ? eol + 1 : eol;
            char *eq = strchr(s, '=');
            if (eq && (*eq = 0, strcasecmp(trim(s, eq), key) == 0)) {
                *line_start = pos;
                *line_end = *section_end;
                *value = strdup(trim(eq + 1, eq + 1 + strlen(eq + 1)));
                free(line);
                return 1;
            }
        }
        free(line);
        pos = text[eol] ? eol + 1 : eol;
    }
    return 0;
}

static char *profile_value(const char *section, const char *key, const char *def, const char *file)
{
    char *text = read_file(file), *value = NULL;
    size_t a, b, c;
    if (text && section && key && find_key(text, section, key, &a, &b, &value, &c)) {
        size_t n = strlen(value);
        if (n >= 2 && (value[0] == '"' || value[0] == '\'') && value[n - 1] == value[0]) {
            memmove(value, value + 1, n - 2);
            value[n - 2] = 0;
        }
    }
    free(text);
    return value ? value : strdup(def ? def : "");
}

int GetPrivateProfileStringA(const char *section, const char *key, const char *def,
                             char *buffer, int size, const char *file)
{
    char *value = profile_value(section, key, def, file);
    int n = (int)strlen(value);
    if (n > size - 1) n = size - 1;
    memcpy(buffer, value, n);
    buffer[n] = 0;
    free(value);
    return n;
}

long WritePrivateProfileStringA(const char *section, const char *key, const char *value, const char *file)
{
    char *text = read_file(file), *old = NULL;
    if (!text) text = strdup("");
    size_t start, end, section_end;
    FILE *f = fopen(file, "wb");
    if (!f) { free(text); return 0; }
    if (find_key(text, section, key, &start, &end, &old, &section_end)) {
        fwrite(text, 1, start, f);
        fprintf(f, "%s=%s\n", key, value);
        fputs(text + end, f);
    } else if (section_end != (size_t)-1) {
        fwrite(text, 1, section_end, f);
        if (section_end > 0 && text[section_end - 1] != '\n') fputc('\n', f);
        fprintf(f, "%s=%s\n", key, value);
        fputs(text + section_end, f);
    } else {
        fputs(text, f);
        if (*text && text[strlen(text) - 1] != '\n') fputc('\n', f);
        fprintf(f, "[%s]\n%s=%s\n", section, key, value);
    }
    fclose(f);
    free(old);
    free(text);
    return 1;
}
