/*
 * Stand-in for a UART's modem lines on a pseudo-terminal, loaded with LD_PRELOAD.
 * Mono's SerialPort.Open sets DTR and RTS with TIOCMGET/TIOCMSET, which a pty refuses with
 * ENOTTY. Here those modem-line ioctls are answered on a terminal as a UART would answer them,
 * from a state kept per descriptor; every other call goes through to the C library.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>
#include <unistd.h>

#define MAX_FDS 1024

static int modem_lines[MAX_FDS];

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    int rv = real_ioctl(fd, request, arg);
    if (rv == 0 || errno != ENOTTY || fd < 0 || fd >= MAX_FDS || !isatty(fd))
        return rv;

    int *bits = (int *)arg;
    switch (request) {
    case TIOCMGET:
        /* the other end is always there: carrier, data set ready and clear to send */
        *bits = modem_lines[fd] | TIOCM_CAR | TIOCM_DSR | TIOCM_CTS;
        return 0;
    case TIOCMSET:
        modem_lines[fd] = *bits & (TIOCM_DTR | TIOCM_RTS);
        return 0;
    case TIOCMBIS:
        modem_lines[fd] |= *bits & (TIOCM_DTR | TIOCM_RTS);
        return 0;
    case TIOCMBIC:
        modem_lines[fd] &= ~*bits;
        return 0;
    }
    errno = ENOTTY;
    return rv;
}
