/*
 * Stand-in for the Windows shell's SHGetSpecialFolderPath (shell32.dll) where Windows is not to be
 * had. For CSIDL_COMMON_APPDATA it gives the folder that SHELL32_COMMON_APPDATA names, else
 * /usr/share, which Mono gives for CommonApplicationData.
 */
#include <stdlib.h>
#include <string.h>

#define CSIDL_COMMON_APPDATA 0x0023
#define MAX_PATH 260

int SHGetSpecialFolderPath(void *owner, char *path, int folder, int create)
{
    const char *dir = getenv("SHELL32_COMMON_APPDATA");

    if (folder != CSIDL_COMMON_APPDATA)
        return 0;
    strncpy(path, dir ? dir : "/usr/share", MAX_PATH - 1);
    path[MAX_PATH - 1] = '\0';
    return 1;
}
