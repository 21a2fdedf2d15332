/*
 * Stand-in for the Windows Setup API (setupapi.dll) where Windows is not to be had. It lists the
 * present HID devices from a folder of entries named BUS:VID:PID.N, as Linux keeps them in
 * /sys/bus/hid/devices, or from the folder that SETUPAPI_DEVICE_DIR names, and gives each a
 * Windows-style interface path holding "vid_VVVV&pid_PPPP". Only the calls PenDevice makes.
 */
#include <dirent.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define HID_GUID "{4d1e55b2-f16f-11cf-88cb-001111000030}"

typedef struct {
    uint32_t cbSize;
    unsigned char InterfaceClassGuid[16];
    uint32_t Flags;
    uintptr_t Reserved;
} SP_DEVICE_INTERFACE_DATA;

typedef struct {
    int count;
    char **paths;
} DEVICE_LIST;

void *SetupDiGetClassDevs(void *guid, void *enumerator, void *parent, int flags)
{
    DEVICE_LIST *list = calloc(1, sizeof(DEVICE_LIST));
    const char *dir_name = getenv("SETUPAPI_DEVICE_DIR");
    DIR *dir = opendir(dir_name ? dir_name : "/sys/bus/hid/devices");
    struct dirent *entry;
    unsigned int bus, vid, pid, inst;
    char path[256];

    while (dir && (entry = readdir(dir)) != NULL) {
        if (sscanf(entry->d_name, "%x:%x:%x.%x", &bus, &vid, &pid, &inst) != 4)
            continue;
        snprintf(path, sizeof(path), "\\\\?\\hid#vid_%04x&pid_%04x#%x&%04x#" HID_GUID, vid, pid, bus, inst);
        list->paths = realloc(list->paths, (list->count + 1) * sizeof(char *));
        list->paths[list->count++] = strdup(path);
    }
    if (dir)
        closedir(dir);
    return list;
}

int SetupDiEnumDeviceInterfaces(void *handle, void *info, void *guid, int index, SP_DEVICE_INTERFACE_DATA *data)
{
    DEVICE_LIST *list = handle;

    if (index < 0 || index >= list->count)
        return 0;
    data->Flags = 1;
    data->Reserved = (uintptr_t)index;
    return 1;
}

/* The detail is the 4-byte cbSize, then the path in single-byte characters. A buffer too small
   for it, such as the first call's null one, only gives the size. */
int SetupDiGetDeviceInterfaceDetail(void *handle, SP_DEVICE_INTERFACE_DATA *data, char *detail,
                                    int detail_size, int *required, void *info)
{
    DEVICE_LIST *list = handle;
    const char *path = list->paths[data->Reserved];
    int size = 4 + (int)strlen(path) + 1;

    if (required)
        *required = size;
    if (detail == NULL || detail_size < size)
        return 0;
    strcpy(detail + 4, path);
    return 1;
}

int SetupDiDestroyDeviceInfoList(void *handle)
{
    DEVICE_LIST *list = handle;
    int i;

    for (i = 0; i < list->count; i++)
        free(list->paths[i]);
    free(list->paths);
    free(list);
    return 1;
}
