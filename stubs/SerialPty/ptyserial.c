/* Stand-in for a serial port's modem lines (DTR, RTS, CTS...) on a pseudo-terminal.
 * Mono's SerialPort sets DTR/RTS when it opens a port; a pty (one end of a socat pair standing in
 * for a device's port) has no modem lines and refuses those ioctls, so Open fails. Loaded with
 * LD_PRELOAD, this answers the modem-line ioctls that a pty refuses as a port with its lines up
 * would, and hands every other ioctl on unchanged.
 *   gcc -shared -fPIC -o libptyserial.so ptyserial.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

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

    if (result == -1 && errno == ENOTTY)
    {
        if (request == TIOCMGET)
        {
            *(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CAR;
            return 0;
        }
        if (request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)
            return 0;
    }

    return result;
}
