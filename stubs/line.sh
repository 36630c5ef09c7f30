#!/bin/bash
# Stands in for one serial line with a DPM72 meter on it (and, on the XBee link, the XBee radio
# module with its meters): socat makes a pseudo-terminal pair, links the program's end as
# /dev/ttyUSB<n> (Mono's SerialPort.GetPortNames lists it) and runs the stand-in meter
# (stubs/Meter) on the other end. Builds the stand-in and the pty shim if they are missing or older
# than their sources. Runs in the foreground until killed; the stand-in ends with it.
# Usage: bash stubs/line.sh <n> [--pin <n>] [--meters <count>] [--stream] [--pcb <n>] [--cap <n>]
#                               [--name <prefix>] [--serial <n>]
# (option values without spaces, commas or colons: socat passes them on)
set -e
cd "$(dirname "$0")/.."
n=$1
shift
meter=stubs/Meter/bin/Debug/net48/Meter.exe
[ "$meter" -nt stubs/Meter/Meter.cs ] || dotnet build stubs/Meter/Meter.csproj -nologo -v q >&2
[ stubs/ptyshim.so -nt stubs/ptyshim.c ] || gcc -shared -fPIC -o stubs/ptyshim.so stubs/ptyshim.c -ldl
rm -f "/dev/ttyUSB$n"
exec socat -d -d "pty,raw,echo=0,link=/dev/ttyUSB$n" "EXEC:mono $meter${*:+ $*},pty,raw,echo=0"
