/*
 * Stand-in for the modem lines of a serial port, not a device driver.
 * LD_PRELOAD shim: a pseudo-terminal has no modem lines, so the kernel answers
 * TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC on it with ENOTTY, and Mono's SerialPort
 * fails to open it. For a pseudo-terminal this shim answers them instead:
 * TIOCMGET reports no line set, the others succeed and change nothing.
 * A pseudo-terminal has no character size or parity either: the kernel keeps it
 * at 8 bits without parity and glibc's tcsetattr then fails with EINVAL, so for a
 * pseudo-terminal that failure is answered as done.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <stdlib.h>
#include <string.h>
#include <sys/ioctl.h>
#include <termios.h>
#include <unistd.h>

static int is_pty(int fd)
{
    char name[64];
    return ptsname_r(fd, name, sizeof name) == 0 ||
           (ttyname_r(fd, name, sizeof name) == 0 && strncmp(name, "/dev/pts/", 9) == 0);
}

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int result;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY && is_pty(fd) &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        errno = 0;
        result = 0;
    }
    return result;
}

int tcsetattr(int fd, int optional_actions, const struct termios *termios_p)
{
    static int (*real_tcsetattr)(int, int, const struct termios *);
    int result;

    if (!real_tcsetattr)
        real_tcsetattr = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");

    result = real_tcsetattr(fd, optional_actions, termios_p);
    if (result == -1 && errno == EINVAL && is_pty(fd)) {
        errno = 0;
        result = 0;
    }
    return result;
}
