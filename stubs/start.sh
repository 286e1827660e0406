#!/usr/bin/env bash
# Starts the RD10 stand-in on a pseudo-terminal (default /dev/ttyUSB0) and the program against it.
# Lines typed here are changes made at the device itself (see Rd10Device.cs); Ctrl-D ends the stand-in.
set -e
here=$(cd "$(dirname "$0")" && pwd)
port=${1:-/dev/ttyUSB0}
dotnet build "$here/../src/DorsaZo.csproj" -v q -nologo
dotnet build "$here/Rd10Stub.csproj" -v q -nologo
(while [ ! -e "$port" ]; do sleep 0.1; done
 cd "$here/../src/bin/Debug/net48" && exec "$here/preload.sh" mono DorsaZo.exe) &
exec mono "$here/bin/Debug/net48/Rd10Stub.exe" "$port"
