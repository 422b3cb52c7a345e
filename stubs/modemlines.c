/* Stand-in for the modem lines of a serial device: a pseudo-terminal has none, so the four
 * modem-line ioctl calls fail there with ENOTTY. Loaded with LD_PRELOAD, this answers them as a
 * loopback plug is wired (RTS drives CTS, DTR drives DSR) and passes every other call through. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int lines[1024];

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    va_start(args, request);
    int *arg = va_arg(args, int *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int result = real_ioctl(fd, request, arg);
    if (result == 0 || errno != ENOTTY || fd < 0 || fd >= 1024)
        return result;
    switch (request) {
    case TIOCMGET:
        *arg = lines[fd] | (lines[fd] & TIOCM_RTS ? TIOCM_CTS : 0) | (lines[fd] & TIOCM_DTR ? TIOCM_DSR : 0);
        return 0;
    case TIOCMSET:
        lines[fd] = *arg & (TIOCM_RTS | TIOCM_DTR);
        return 0;
    case TIOCMBIS:
        lines[fd] |= *arg & (TIOCM_RTS | TIOCM_DTR);
        return 0;
    case TIOCMBIC:
        lines[fd] &= ~*arg;
        return 0;
    }
    return result;
}
