/*
 * Stand-in for the modem-control lines (DTR, RTS, CTS, DSR, CD) of a serial port, for a serial
 * device played by a pseudo-terminal (socat's pty pair). A pty has no such lines: the kernel
 * answers TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC on it with ENOTTY (EINVAL on older kernels), and
 * Mono 6.8's SerialPort.Open sets DTR on every port it opens, so it refuses any pty. Loaded with
 * LD_PRELOAD, this keeps the lines a pty's owner sets (per descriptor) and reports them with CTS,
 * DSR and CD up, as a connected device would; every other ioctl, and these on anything that is not
 * a pty, go to the C library unchanged.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>

#define DESCRIPTORES 4096

static int lineas[DESCRIPTORES];

/* Unix98 pty slaves (/dev/pts/N) have majors 136 to 143. */
static int es_pty(int fd)
{
    struct stat st;
    if (fstat(fd, &st) != 0 || !S_ISCHR(st.st_mode)) return 0;
    return major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143;
}

int ioctl(int fd, unsigned long peticion, ...)
{
    static int (*ioctl_libc)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, peticion);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!ioctl_libc) ioctl_libc = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    int r = ioctl_libc(fd, peticion, arg);
    if (r == -1 && (errno == ENOTTY || errno == EINVAL) && fd >= 0 && fd < DESCRIPTORES && arg != 0 && es_pty(fd))
    {
        int *bits = (int *)arg;
        switch (peticion)
        {
            case TIOCMGET: *bits = lineas[fd] | TIOCM_CTS | TIOCM_DSR | TIOCM_CAR; return 0;
            case TIOCMSET: lineas[fd] = *bits & (TIOCM_DTR | TIOCM_RTS); return 0;
            case TIOCMBIS: lineas[fd] |= *bits & (TIOCM_DTR | TIOCM_RTS); return 0;
            case TIOCMBIC: lineas[fd] &= ~*bits; return 0;
        }
    }
    return r;
}
