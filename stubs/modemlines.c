/*
 * Stand-in for the modem lines of a serial port, for the pseudo-terminal that stubs/device.py
 * serves. Mono's SerialPort.Open sets DTR and RTS with ioctl(TIOCMGET/TIOCMBIS/TIOCMBIC), which
 * a pseudo-terminal refuses with ENOTTY, so the port never opens. Loaded with LD_PRELOAD, this
 * forwards every ioctl to libc and turns just those refusals into success, reporting no lines
 * set for TIOCMGET.
 *
 * Build: cc -shared -fPIC -o stubs/modemlines.so stubs/modemlines.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*libc_ioctl)(int, unsigned long, ...);
    va_list args;
    void *arg;
    int result;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);
    if (!libc_ioctl)
        libc_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    result = libc_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}
