/*
 * Stand-in for what this machine lacks to use a pseudo-terminal as a serial port under Mono.
 * Mono's SerialPort sets DTR and RTS with TIOCMGET/TIOCMSET, which a pty answers with ENOTTY, so
 * opening the port fails. Loaded with LD_PRELOAD, this lets those two calls succeed on a terminal
 * that has no modem lines, reporting none set. Every other ioctl goes through unchanged.
 * Built into ptyshim.so by stubs/ZStickStub's project.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    void *arg;
    int result;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY && (request == TIOCMGET || request == TIOCMSET) && isatty(fd)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}
