/*
 * Stand-in for a serial driver's modem-control lines on a pseudo-terminal, loaded with
 * LD_PRELOAD. Mono's SerialPort.Open sets DTR and RTS with ioctl(TIOCMGET/TIOCMSET/TIOCMBIS/
 * TIOCMBIC), which a pty refuses ("Inappropriate ioctl for device"). On a terminal that refuses
 * them, these calls succeed here (TIOCMGET reads 0: no line is up); every other call, and these
 * on a real serial port, go to the C library unchanged.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*next)(int, unsigned long, void *);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!next)
        next = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    int result = next(fd, request, arg);
    if (result == -1 && errno == ENOTTY && isatty(fd) &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}
