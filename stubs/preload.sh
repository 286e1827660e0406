#!/usr/bin/env bash
# Builds the modem-line stand-in (modemlines.c) and runs the given command with it preloaded, so that
# Mono's SerialPort can open the RD10 stand-in's pseudo-terminal.
set -e
here=$(cd "$(dirname "$0")" && pwd)
mkdir -p "$here/bin"
gcc -shared -fPIC -o "$here/bin/modemlines.so" "$here/modemlines.c" -ldl
LD_PRELOAD="$here/bin/modemlines.so" exec "$@"
