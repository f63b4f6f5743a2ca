/*
 * Stand-in for the modem-control lines (DTR, RTS) of a serial port, for a pseudo-terminal that
 * serves as the line. Loaded with LD_PRELOAD; passes every ioctl on, and answers success only where
 * TIOCMGET, TIOCMBIS, TIOCMBIC or TIOCMSET failed with ENOTTY. TIOCMGET then reports no line set.
 * Build: gcc -shared -fPIC -o stubs/pty_signals.so stubs/pty_signals.c
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
	static int (*next_ioctl)(int, unsigned long, ...);
	va_list args;
	void *arg;
	int result;

	va_start(args, request);
	arg = va_arg(args, void *);
	va_end(args);

	if (!next_ioctl)
		next_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
	result = next_ioctl(fd, request, arg);
	if (result == -1 && errno == ENOTTY)
	{
		if (request == TIOCMGET)
		{
			*(int *)arg = 0;
			return 0;
		}
		if (request == TIOCMBIS || request == TIOCMBIC || request == TIOCMSET)
			return 0;
	}
	return result;
}
