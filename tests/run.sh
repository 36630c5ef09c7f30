#!/usr/bin/env bash
# Builds the program, the stand-ins and the tests, then runs the tests under mono and Xvfb.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/FenreNo.Tests.csproj -nologo -v q
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" tests/bin/Debug/net48/FenreNo.Tests.dll -parallel none "$@"
