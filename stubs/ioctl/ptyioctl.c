/* Stand-in for the mixer device's serial line (not the product): LD_PRELOAD shim for the program's
 * process. A pty refuses the modem-control ioctls that Mono's SerialPort.Open/RtsEnable/DtrEnable
 * send; every ioctl is passed through, and only TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC that the pty
 * refuses are answered with success, from a modem-line word kept here.
 * Build: gcc -shared -fPIC -O2 -o ptyioctl.so ptyioctl.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int lines = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;

int ioctl(int fd, unsigned long req, ...)
{
	static int (*real)(int, unsigned long, void *);
	va_list ap; va_start(ap, req); void *arg = va_arg(ap, void *); va_end(ap);
	if (!real) real = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
	int saved = errno, r = real(fd, req, arg);
	if (r != -1 || (errno != ENOTTY && errno != EINVAL) || arg == 0) return r;
	if (req == TIOCMGET) *(int *)arg = lines;
	else if (req == TIOCMSET) lines = *(int *)arg;
	else if (req == TIOCMBIS) lines |= *(int *)arg;
	else if (req == TIOCMBIC) lines &= ~*(int *)arg;
	else return r;
	errno = saved;
	return 0;
}
