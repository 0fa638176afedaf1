/* Stand-in for PlaySound of winmm.dll: the sound device is not rebuilt. It takes the call and
   reports the file it was asked to play and the flags on stderr, and also appends that line to
   the file named by the WINMM_LOG environment variable when it is set. It returns 1 when the
   file exists (Windows backslashes read as slashes), else 0. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

int PlaySound(const char *sound, void *module, unsigned int flags)
{
    char path[4096];
    const char *log = getenv("WINMM_LOG");
    FILE *file;
    char *c;

    snprintf(path, sizeof path, "%s", sound ? sound : "");
    for (c = path; *c; c++)
        if (*c == '\\')
            *c = '/';
    fprintf(stderr, "winmm: PlaySound %s flags 0x%x\n", path, flags);
    if (log && (file = fopen(log, "a")) != NULL) {
        fprintf(file, "PlaySound %s flags 0x%x\n", path, flags);
        fclose(file);
    }
    if ((file = fopen(path, "rb")) == NULL)
        return 0;
    fclose(file);
    return 1;
}
