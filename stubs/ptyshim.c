/*
 * ptyshim.c - LD_PRELOAD shim so that Mono's System.IO.Ports.SerialPort can open a
 * pseudo-terminal (the pty that stubs/fr_unit.py, the stand-in for the unit under test,
 * links at SERIAL_PORT_NAME).
 *
 * SerialPort.Open sets DTR/RTS through ioctl(TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC); a pty
 * has no modem lines and the kernel answers ENOTTY (EINVAL on older kernels), so Open
 * throws.  This shim calls the real ioctl and, only when one of those four modem requests
 * fails with ENOTTY or EINVAL, pretends it worked (TIOCMGET reports CTS|DSR|CD set).
 * Every other call, and every other error, passes through unchanged.
 *
 * Build: gcc -shared -fPIC -o stubs/ptyshim.so stubs/ptyshim.c -ldl
 * Use:   LD_PRELOAD=/path/to/stubs/ptyshim.so mono FR_WA.exe
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <stddef.h>
#include <sys/ioctl.h>
#include <termios.h>

typedef int (*ioctl_fn)(int, unsigned long, ...);

static ioctl_fn real_ioctl_fn(void)
{
    static ioctl_fn fn;
    if (!fn)
        fn = (ioctl_fn)dlsym(RTLD_NEXT, "ioctl");
    return fn;
}

/* glibc declares ioctl(int, unsigned long int, ...); musl uses int for the request. */
int ioctl(int fd, unsigned long request, ...)
{
    va_list ap;
    void *arg;
    int rc, err;
    ioctl_fn real = real_ioctl_fn();

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);

    if (!real) {
        errno = ENOSYS;
        return -1;
    }
    rc = real(fd, request, arg);
    if (rc != -1)
        return rc;

    err = errno;
    if (err != ENOTTY && err != EINVAL)
        return rc;

    switch (request) {
    case TIOCMGET:
        if (arg)
            *(int *)arg = TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
        return 0;
    case TIOCMSET:
    case TIOCMBIS:
    case TIOCMBIC:
        return 0;
    default:
        errno = err;
        return rc;
    }
}
