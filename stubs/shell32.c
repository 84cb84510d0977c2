/*
 * Stand-in for the Windows shell's shell32.dll (SHFileOperation only), not the
 * real library: Mono loads it as libshell32.so when FileOperationAPIWrapper
 * moves a file to the Recycle Bin. FO_DELETE moves each named file into the
 * trash folder $XDG_DATA_HOME/Trash/files (else $HOME/.local/share/Trash/files),
 * creating it. Returns 0, non-zero on failure.
 */
#include <errno.h>
#include <limits.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <unistd.h>

#define FO_DELETE 3

typedef struct {
    void *hwnd;
    uint32_t wFunc;
    const char *pFrom;
    const char *pTo;
    int16_t fFlags;
    int32_t fAnyOperationsAborted;
    void *hNameMappings;
    const char *lpszProgressTitle;
} SHFILEOPSTRUCT;

static int make_dirs(char *path)
{
    for (char *p = path + 1; *p; p++) {
        if (*p != '/')
            continue;
        *p = '\0';
        int failed = mkdir(path, 0700) != 0 && errno != EEXIST;
        *p = '/';
        if (failed)
            return -1;
    }
    return mkdir(path, 0700) != 0 && errno != EEXIST ? -1 : 0;
}

static int copy_file(const char *from, const char *to)
{
    FILE *in = fopen(from, "rb");
    if (!in)
        return -1;
    FILE *out = fopen(to, "wb");
    if (!out) {
        fclose(in);
        return -1;
    }
    char buf[65536];
    size_t n;
    int rc = 0;
    while ((n = fread(buf, 1, sizeof buf, in)) > 0)
        if (fwrite(buf, 1, n, out) != n)
            rc = -1;
    if (ferror(in))
        rc = -1;
    fclose(in);
    if (fclose(out) != 0)
        rc = -1;
    return rc;
}

static int move_to_trash(const char *trash, const char *path)
{
    const char *slash = strrchr(path, '/');
    const char *name = slash ? slash + 1 : path;
    char dest[PATH_MAX * 2];
    struct stat st;

    snprintf(dest, sizeof dest, "%s/%s", trash, name);
    for (int i = 2; lstat(dest, &st) == 0; i++)
        snprintf(dest, sizeof dest, "%s/%s.%d", trash, name, i);

    if (rename(path, dest) == 0)
        return 0;
    if (errno != EXDEV)
        return -1;
    /* another file system: copy, then remove the original */
    if (copy_file(path, dest) != 0) {
        unlink(dest);
        return -1;
    }
    return unlink(path);
}

int SHFileOperation(SHFILEOPSTRUCT *op)
{
    char trash[PATH_MAX];
    const char *data = getenv("XDG_DATA_HOME");
    const char *home = getenv("HOME");

    if (op == NULL || op->pFrom == NULL || op->wFunc != FO_DELETE)
        return 1;
    if (data && *data)
        snprintf(trash, sizeof trash, "%s/Trash/files", data);
    else if (home && *home)
        snprintf(trash, sizeof trash, "%s/.local/share/Trash/files", home);
    else
        return 1;
    if (make_dirs(trash) != 0)
        return 1;

    int rc = 0;
    /* pFrom: names separated by NULs, ended by an empty name */
    for (const char *p = op->pFrom; *p; p += strlen(p) + 1)
        if (move_to_trash(trash, p) != 0) {
            rc = 1;
            op->fAnyOperationsAborted = 1;
        }
    return rc;
}
