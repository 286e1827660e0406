/* Stand-in for a serial port's modem lines (DTR, RTS, ...), loaded with LD_PRELOAD into the
 * processes that open the RD10 stand-in's pseudo-terminal through System.IO.Ports.SerialPort.
 * A pseudo-terminal has no modem lines: current kernels answer TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC
 * with ENOTTY, which Mono's SerialPort.Open() takes as a failure. Here those calls succeed and
 * the lines are kept in a variable. Every other ioctl goes to the C library unchanged. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int lines;

int ioctl(int fd, unsigned long request, ...)
{
  static int (*real_ioctl)(int, unsigned long, ...);
  va_list args;
  va_start(args, request);
  int *arg = va_arg(args, int *);
  va_end(args);
  if (!real_ioctl)
    real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
  int result = real_ioctl(fd, request, arg);
  if (result != -1 || errno != ENOTTY)
    return result;
  switch (request)
  {
    case TIOCMGET: *arg = lines; return 0;
    case TIOCMSET: lines = *arg; return 0;
    case TIOCMBIS: lines |= *arg; return 0;
    case TIOCMBIC: lines &= ~*arg; return 0;
  }
  return result;
}
