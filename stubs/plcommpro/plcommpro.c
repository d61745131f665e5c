/*
 * Stand-in for the access-control board's SDK (plcommpro.dll), for machines without the board.
 * It exports the five functions that src/Device/PullWrapper.cs imports:
 *   Connect        a handle when the parameters name an ipaddress, 0 otherwise (PullLastError: -1);
 *   GetRTLog       the next line "time,sno,devID,inType,cardNumber,status,PIN" of the file named by
 *                  PLCOMMPRO_RTLOG, and the number of records given (0, with an empty buffer, when none is left
 *                  or no file is named; below 0 when the named file is missing, as from a board gone offline);
 *   ControlDevice  appends "operationid,param1,param2,param3,param4,options" to the file named by
 *                  PLCOMMPRO_CONTROLLOG; below 0 for a handle that is not open (PullLastError: -2);
 *   Disconnect     closes the handle.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

static intptr_t open_handle, last_handle;
static char rtlog_path[4096];
static long rtlog_offset;
static int last_error;

intptr_t Connect(const char *parameters)
{
    const char *ip = parameters ? strstr(parameters, "ipaddress=") : NULL;
    if (ip == NULL || ip[10] == ',' || ip[10] == '\0') {
        last_error = -1;
        return 0;
    }
    open_handle = ++last_handle;
    return open_handle;
}

int PullLastError(void)
{
    return last_error;
}

static int is_open(intptr_t h)
{
    return h != 0 && h == open_handle;
}

int GetRTLog(intptr_t h, char *buffer, int buffersize)
{
    if (!is_open(h))
        return last_error = -2;
    memset(buffer, 0, buffersize);
    const char *path = getenv("PLCOMMPRO_RTLOG");
    if (path == NULL)
        return 0;
    FILE *file = fopen(path, "r");
    if (file == NULL)
        return last_error = -1;
    if (strcmp(path, rtlog_path) != 0) {
        snprintf(rtlog_path, sizeof rtlog_path, "%s", path);
        rtlog_offset = 0;
    }
    int given = 0;
    if (fseek(file, rtlog_offset, SEEK_SET) == 0 && fgets(buffer, buffersize, file) != NULL) {
        rtlog_offset = ftell(file);
        buffer[strcspn(buffer, "\r\n")] = '\0';
        given = buffer[0] != '\0';
    }
    fclose(file);
    return given;
}

int ControlDevice(intptr_t h, int operationid, int param1, int param2, int param3, int param4, const char *options)
{
    if (!is_open(h))
        return last_error = -2;
    const char *path = getenv("PLCOMMPRO_CONTROLLOG");
    FILE *file = path ? fopen(path, "a") : NULL;
    if (file != NULL) {
        fprintf(file, "%d,%d,%d,%d,%d,%s\n", operationid, param1, param2, param3, param4, options ? options : "");
        fclose(file);
    }
    return 0;
}

void Disconnect(intptr_t h)
{
    if (h == open_handle)
        open_handle = 0;
}
