/*
 * Part of the SerialDevice stand-in. A pseudo-terminal has no modem lines, so Linux answers the
 * modem-line requests (TIOCMGET, TIOCMSET, TIOCMBIS, TIOCMBIC) with ENOTTY, and Mono's
 * SerialPort.Open, which sets DTR and RTS, fails on it ("Inappropriate ioctl for device").
 * Preloaded into the program (LD_PRELOAD=libptymodem.so mono ObveVel.exe), this answers those
 * requests for pseudo-terminals as a port whose lines are up; every other call is passed on.
 * Build: gcc -shared -fPIC -o libptymodem.so ptymodem.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>
#include <unistd.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int r;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real)
        real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    r = real(fd, request, arg);
    if (r == -1 && errno == ENOTTY && isatty(fd))
    {
        if (request == TIOCMGET)
        {
            *(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CAR;
            return 0;
        }
        if (request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)
            return 0;
    }
    return r;
}
