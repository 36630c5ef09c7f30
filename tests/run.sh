#!/usr/bin/env bash
# Builds the program, the stand-ins and the tests, then runs the tests under mono and Xvfb, with
# the pty shim preloaded so that the program's SerialPort opens the stand-in's line.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/FenreNo.Tests.csproj -nologo -v q
dotnet build stubs/Meter/Meter.csproj -nologo -v q
gcc -shared -fPIC -o stubs/ptyshim.so stubs/ptyshim.c -ldl
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
# timeout ends the run with its stand-ins when Mono can't shut down past a window thread a test left held.
LD_PRELOAD=$PWD/stubs/ptyshim.so MONO_IOMAP=all timeout -k 30 1800 xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" tests/bin/Debug/net48/FenreNo.Tests.dll -parallel none "$@"
