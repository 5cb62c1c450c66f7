/* STAND-IN, not part of the program: it belongs to the simulated bus (stubs/BusSim), which plays
 * the transmitters at the far end of a pseudo-terminal. Mono 6.8's SerialPort cannot open a pty:
 * the modem-line and serial-info ioctls fail there, and changing the parity on an open pty makes
 * tcsetattr fail. Loaded with LD_PRELOAD, this library lets exactly those calls succeed on pty
 * slaves (major 136..143); on any other file, a real serial port included, it changes nothing.
 * Build: gcc -shared -fPIC -O2 -o stubs/libptyshim.so stubs/ptyshim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <string.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>
#include <termios.h>
#include <linux/serial.h>

static int is_pty_slave(int fd)
{
    struct stat st;
    return fstat(fd, &st) == 0 && S_ISCHR(st.st_mode)
        && major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143;
}

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int r = real_ioctl(fd, request, arg);
    if (r >= 0 || !is_pty_slave(fd))
        return r;
    switch (request) {
    case TIOCMGET:
        *(int *)arg = TIOCM_LE | TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_CAR | TIOCM_DSR;
        return 0;
    case TIOCGSERIAL:
        memset(arg, 0, sizeof(struct serial_struct));
        return 0;
    case TIOCMBIS: case TIOCMBIC: case TIOCMSET: case TIOCSSERIAL:
        return 0;
    }
    return r;
}

int tcsetattr(int fd, int action, const struct termios *t)
{
    static int (*real_tcsetattr)(int, int, const struct termios *);
    if (!real_tcsetattr)
        real_tcsetattr = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");
    int r = real_tcsetattr(fd, action, t);
    return r < 0 && is_pty_slave(fd) ? 0 : r;
}
