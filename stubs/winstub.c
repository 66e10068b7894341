/*
 * Stand-in, for Mono on Linux, of the two Windows functions the program calls through DllImport:
 * kernel32's AttachConsole and shell32's SHFileOperation. App.config maps both DLLs to this library.
 * AttachConsole answers that there is no console to attach to. SHFileOperation handles FO_DELETE
 * (the "Move to Recycle Bin" action) by moving the file into the user's trash as the freedesktop.org
 * trash does: the file goes to $XDG_DATA_HOME/Trash/files (default ~/.local/share/Trash) and a
 * .trashinfo beside it in Trash/info; a name already there gets a ".N" suffix.
 */
#include <errno.h>
#include <fcntl.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <time.h>
#include <unistd.h>

#define FO_DELETE 3

typedef struct {
    void *hwnd;
    unsigned int wFunc;
    const char *pFrom;
    const char *pTo;
    short fFlags;
    int fAnyOperationsAborted;
    void *hNameMappings;
    const char *lpszProgressTitle;
} SHFILEOPSTRUCT;

int AttachConsole(int process_id)
{
    (void)process_id;
    return 0;
}

static void make_dirs(char *path)
{
    for (char *p = path + 1; *p; p++) {
        if (*p == '/') {
            *p = 0;
            mkdir(path, 0700);
            *p = '/';
        }
    }
    mkdir(path, 0700);
}

static int copy_file(const char *from, const char *to)
{
    int in = open(from, O_RDONLY), out = -1, ok = 0;
    char buf[65536];
    ssize_t n;
    if (in >= 0 && (out = open(to, O_WRONLY | O_CREAT | O_EXCL, 0600)) >= 0) {
        ok = 1;
        while ((n = read(in, buf, sizeof buf)) > 0)
            if (write(out, buf, n) != n) { ok = 0; break; }
        if (n < 0) ok = 0;
    }
    if (in >= 0) close(in);
    if (out >= 0) close(out);
    return ok && unlink(from) == 0;
}

static int trash(const char *path)
{
    char trash_dir[4096], files[4096], info[4096], target[4096], info_file[4096], abs_path[4096];
    const char *data = getenv("XDG_DATA_HOME"), *home = getenv("HOME");
    if (data && *data)
        snprintf(trash_dir, sizeof trash_dir, "%s/Trash", data);
    else if (home)
        snprintf(trash_dir, sizeof trash_dir, "%s/.local/share/Trash", home);
    else
        return 1;
    if (!realpath(path, abs_path))
        return 2;
    snprintf(files, sizeof files, "%s/files", trash_dir);
    snprintf(info, sizeof info, "%s/info", trash_dir);
    make_dirs(files);
    make_dirs(info);

    const char *base = strrchr(abs_path, '/') + 1;
    int fd = -1;
    for (int i = 1; fd < 0 && i < 10000; i++) {
        if (i == 1)
            snprintf(target, sizeof target, "%s/%s", files, base);
        else
            snprintf(target, sizeof target, "%s/%s.%d", files, base, i);
        snprintf(info_file, sizeof info_file, "%s/%s.trashinfo", info, strrchr(target, '/') + 1);
        if (access(target, F_OK) == 0)
            continue;
        fd = open(info_file, O_WRONLY | O_CREAT | O_EXCL, 0600);
        if (fd < 0 && errno != EEXIST)
            return 3;
    }
    if (fd < 0)
        return 4;

    char date[32];
    time_t now = time(NULL);
    strftime(date, sizeof date, "%Y-%m-%dT%H:%M:%S", localtime(&now));
    dprintf(fd, "[Trash Info]\nPath=");
    for (const unsigned char *c = (const unsigned char *)abs_path; *c; c++) {
        if ((*c >= 'a' && *c <= 'z') || (*c >= 'A' && *c <= 'Z') || (*c >= '0' && *c <= '9') || strchr("/-_.~", *c))
            dprintf(fd, "%c", *c);
        else
            dprintf(fd, "%%%02X", *c);
    }
    dprintf(fd, "\nDeletionDate=%s\n", date);
    close(fd);

    if (rename(abs_path, target) == 0 || (errno == EXDEV && copy_file(abs_path, target)))
        return 0;
    unlink(info_file);
    return 5;
}

int SHFileOperation(SHFILEOPSTRUCT *op)
{
    if (op == NULL || op->wFunc != FO_DELETE || op->pFrom == NULL)
        return 1;
    return trash(op->pFrom);
}
