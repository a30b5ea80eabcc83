/* Stand-in helper (not product code): an LD_PRELOAD shim that lets the modem-line ioctls
 * TIOCMBIS/TIOCMBIC/TIOCMSET/TIOCMGET succeed on a pseudo-terminal, which has no modem lines.
 * Mono's SerialPort sets DTR/RTS on open and fails with "Inappropriate ioctl for device" on a
 * pty; with this shim a pty linked as /dev/ttyUSB<n> opens like a serial port.
 * Build: gcc -shared -fPIC -o stubs/ptyshim.so stubs/ptyshim.c -ldl
 * Use:   LD_PRELOAD=$PWD/stubs/ptyshim.so mono <program>.exe */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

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
	if (r < 0 && (errno == ENOTTY || errno == EINVAL) &&
	    (request == TIOCMBIS || request == TIOCMBIC || request == TIOCMSET || request == TIOCMGET)) {
		if (request == TIOCMGET && arg)
			*(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CAR;
		errno = 0;
		return 0;
	}
	return r;
}
