#!/bin/bash
# Starts FenreNo with the stand-in meter (stubs/line.sh: socat, the stand-in meter and XBee module)
# on /dev/ttyUSB<n>. Builds the program (and, through line.sh, the stand-in and the pty shim),
# preloads the shim so that Mono's SerialPort opens the pty, runs the program under xvfb-run when
# there is no DISPLAY, with src/bin/Debug/net48 as its working directory (FenreNo.settings and its
# exports land there), and stops the stand-in when the program exits.
# Usage: bash stubs/start.sh [--port <n>] [stand-in options, see stubs/line.sh]
set -e
cd "$(dirname "$0")/.."
n=0
if [ "$1" = --port ]; then
    n=$2
    shift 2
fi
dotnet build src/FenreNo.csproj -nologo -v q
bash stubs/line.sh "$n" "$@" &
line=$!
trap 'kill $line 2>/dev/null' EXIT
until [ -e "/dev/ttyUSB$n" ]; do
    kill -0 $line
    sleep 0.1
done
x=
[ -n "$DISPLAY" ] || x="xvfb-run -a"
cd src/bin/Debug/net48
$x env LD_PRELOAD="$OLDPWD/stubs/ptyshim.so" MONO_IOMAP=all mono FenreNo.exe
