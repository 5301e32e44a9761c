/*
 * Stand-in for the modem control lines (DTR, RTS, CTS, DSR, CD) of the command view's serial port, which here is the
 * pseudo-terminal of the stand-in player module (PlayerModule.c): a pseudo-terminal has no such lines, and Mono's
 * SerialPort.Open sets DTR and RTS with ioctl(TIOCMGET/TIOCMSET...), so it failed there with "Inappropriate ioctl for
 * device". Preloaded (LD_PRELOAD) by stubs/netns.sh into the run: where one of these ioctl calls fails that way, it
 * succeeds instead, with all lines on for TIOCMGET. Every other call goes to the C library's ioctl unchanged.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*next)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!next)
        next = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int r = next(fd, request, arg);
    if (r == -1 && errno == ENOTTY && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
    {
        if (request == TIOCMGET)
            *(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
        return 0;
    }
    return r;
}
