/* Stand-in for the cable's modem-control lines, which a pseudo-terminal does not have.
 * Loaded with LD_PRELOAD, it wraps ioctl: where the real TIOCMGET fails with ENOTTY (as it does on
 * the pty of stubs/station), it answers "no line set" and success, so that Mono's SerialPort.Open
 * goes on. Every other call passes through unchanged.
 * Build: gcc -shared -fPIC -o stubs/modemlines.so stubs/modemlines.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    va_start(args, request);
    void *arg = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY && request == TIOCMGET) {
        *(int *)arg = 0;
        return 0;
    }
    return result;
}
