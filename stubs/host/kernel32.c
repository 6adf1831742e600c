/* Stand-in for the parallel-port calls of kernel32.dll on Linux, built as libkernel32.so:
 * CreateFile opens LPTn as /dev/lp(n-1) and any other name as it is, giving -1 when it can't;
 * WriteFile and CloseHandle write to and close what it opened. */
#include <fcntl.h>
#include <stdio.h>
#include <string.h>
#include <unistd.h>

#define GENERIC_READ 0x80000000u
#define GENERIC_WRITE 0x40000000u

int CreateFileA(const char *name, unsigned access, int share, int security, int disposition, int flags, int templ)
{
    char path[64];
    int n;
    if (strncmp(name, "LPT", 3) == 0 && sscanf(name + 3, "%d", &n) == 1 && n > 0) {
        snprintf(path, sizeof path, "/dev/lp%d", n - 1);
        name = path;
    }
    int mode = (access & GENERIC_READ) && (access & GENERIC_WRITE) ? O_RDWR : (access & GENERIC_WRITE) ? O_WRONLY : O_RDONLY;
    return open(name, mode | O_NOCTTY);
}

int WriteFile(int handle, const void *data, int count, int *written, void *overlapped)
{
    int done = 0;
    while (done < count) {
        ssize_t n = write(handle, (const char *)data + done, count - done);
        if (n < 0)
            break;
        done += (int)n;
    }
    *written = done;
    return done == count;
}

int CloseHandle(int handle)
{
    return close(handle) == 0;
}
