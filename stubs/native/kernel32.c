/*
 * Stand-in for kernel32.dll's SetDllDirectory, which Mono lacks. The program's config maps the
 * call here (dllmap); on this platform the library search path needs no change, so it only
 * reports success.
 */
#include <stdint.h>

int SetDllDirectory(const uint16_t *path)
{
    (void)path;
    return 1;
}
