/* Stand-in for the Windows spooler (winspool.drv) on Linux, built as libwinspool.Drv.so: the
 * calls that SendBytesToPrinter makes. The job is gathered in a temporary file and handed to
 * CUPS unchanged (lp -o raw), to the queue named in OpenPrinter. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>
#include <sys/wait.h>

typedef struct { char *pDocName; char *pOutputFile; char *pDataType; } DOCINFOA;
typedef struct { char name[256]; char path[64]; FILE *job; } Printer;

int OpenPrinterA(const char *name, Printer **handle, void *defaults)
{
    Printer *p = calloc(1, sizeof *p);
    snprintf(p->name, sizeof p->name, "%s", name);
    *handle = p;
    return 1;
}

int StartDocPrinterA(Printer *p, int level, DOCINFOA *info)
{
    strcpy(p->path, "/tmp/winspool-XXXXXX");
    int fd = mkstemp(p->path);
    if (fd < 0)
        return 0;
    p->job = fdopen(fd, "wb");
    return 1;
}

int StartPagePrinter(Printer *p) { return 1; }
int EndPagePrinter(Printer *p) { return 1; }

int WritePrinter(Printer *p, const void *data, int count, int *written)
{
    *written = (int)fwrite(data, 1, count, p->job);
    return *written == count;
}

int EndDocPrinter(Printer *p)
{
    int status = -1;
    fclose(p->job);
    pid_t child = fork();
    if (child == 0) {
        execlp("lp", "lp", "-s", "-d", p->name, "-o", "raw", p->path, (char *)NULL);
        _exit(127);
    }
    if (child > 0)
        waitpid(child, &status, 0);
    unlink(p->path);
    return status == 0;
}

int ClosePrinter(Printer *p)
{
    free(p);
    return 1;
}
