/*
 * Stands in for the modem-control lines of a real serial port. A pseudo-terminal has none and
 * refuses the four modem-line ioctls (ENOTTY), so Mono's SerialPort.Open, which sets DTR and RTS,
 * fails on the pty that socat makes (stubs/line.sh). Preloaded (LD_PRELOAD), this library lets
 * TIOCMGET, TIOCMSET, TIOCMBIS and TIOCMBIC succeed on a terminal that refuses them, keeping the
 * line bits in memory, and passes every other call on unchanged.
 * Build: gcc -shared -fPIC -o stubs/ptyshim.so stubs/ptyshim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

static int modem_lines = TIOCM_CTS | TIOCM_DSR | TIOCM_CAR;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*next_ioctl)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    void *argument = va_arg(ap, void *);
    va_end(ap);

    if (next_ioctl == 0)
        next_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int result = next_ioctl(fd, request, argument);
    if (result == 0 || errno != ENOTTY || !isatty(fd))
        return result;

    switch (request)
    {
    case TIOCMGET:
        *(int *)argument = modem_lines;
        return 0;
    case TIOCMSET:
        modem_lines = *(int *)argument;
        return 0;
    case TIOCMBIS:
        modem_lines |= *(int *)argument;
        return 0;
    case TIOCMBIC:
        modem_lines &= ~*(int *)argument;
        return 0;
    }
    errno = ENOTTY;
    return result;
}
