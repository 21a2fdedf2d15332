/*
 * Stand-in for the Windows GetPrivateProfileInt (kernel32.dll) where Windows is not to be had. It
 * reads the INI file with backslashes in its path taken as separators, matches sections and keys
 * without regard to case or surrounding blanks, and gives the default where the file, section or
 * key is missing.
 */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

static char *trim(char *s)
{
    char *end;

    while (isspace((unsigned char)*s))
        s++;
    end = s + strlen(s);
    while (end > s && isspace((unsigned char)end[-1]))
        *--end = '\0';
    return s;
}

int GetPrivateProfileInt(const char *section, const char *key, int def, const char *file_name)
{
    char path[1024], line[1024];
    char *p, *s, *eq;
    int in_section = 0;
    long value;
    FILE *file;

    strncpy(path, file_name, sizeof(path) - 1);
    path[sizeof(path) - 1] = '\0';
    for (p = path; *p; p++)
        if (*p == '\\')
            *p = '/';

    file = fopen(path, "r");
    if (file == NULL)
        return def;

    while (fgets(line, sizeof(line), file)) {
        s = trim(line);
        if (*s == '[') {
            p = strchr(s, ']');
            if (p) {
                *p = '\0';
                in_section = strcasecmp(trim(s + 1), section) == 0;
            }
        } else if (in_section && (eq = strchr(s, '=')) != NULL) {
            *eq = '\0';
            if (strcasecmp(trim(s), key) == 0) {
                fclose(file);
                /* A negative number reads as 0, as on Windows. */
                value = strtol(trim(eq + 1), NULL, 10);
                return value < 0 ? 0 : (int)value;
            }
        }
    }
    fclose(file);
    return def;
}
