#!/bin/sh
# Builds FileFixer, Flex Programmer, the stand-ins and the tests, then runs every test with Mono
# under Xvfb, with the unit, its lines and the device registry stood in (stubs/up). The exit code
# is the test runner's.
set -e
cd "$(dirname "$0")"
dotnet build tests/Tests.csproj
bash stubs/up xvfb-run -a mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
  tests/bin/Debug/net48/Tests.dll "$@"
