/* Stand-in for a serial adapter's modem lines, for running on a pseudo-terminal
 * (the socat pair of start.sh). Mono's SerialPort.Open always sets DTR and RTS,
 * and a pty answers TIOCMGET/TIOCMBIS/TIOCMBIC/TIOCMSET with ENOTTY, so Open fails.
 * Loaded with LD_PRELOAD, this wraps ioctl: those four requests succeed when the
 * real call fails with ENOTTY (TIOCMGET: no line set); all else passes through.
 * A real serial port needs none of it. Build: gcc -shared -fPIC -o ptyshim.so ptyshim.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list ap;
    void *arg;
    int rc;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    rc = real_ioctl(fd, request, arg);
    if (rc == -1 && errno == ENOTTY) {
        switch (request) {
        case TIOCMGET:
            *(int *)arg = 0;
            return 0;
        case TIOCMBIS:
        case TIOCMBIC:
        case TIOCMSET:
            return 0;
        }
    }
    return rc;
}
