#!/bin/sh
# Starts Flex Programmer on $DISPLAY with its stand-ins up (stubs/up): the unit (FlexSim) behind
# the programming cable /dev/ttyUSB7, the data modem /dev/ttyUSB8 and the voice modem
# /dev/ttyUSB9, which is also the TAPI line. Builds first when Flex Programmer or FlexSim is
# missing. Needs root for the links in /dev.
set -e
cd "$(dirname "$0")"
if [ ! -f Flex_Programmer/bin/Debug/net48/Flex_Programmer.exe ] || [ ! -f stubs/FlexSim/bin/Debug/net48/FlexSim.exe ]; then
  dotnet build stubs/FlexSim/FlexSim.csproj
fi
exec bash stubs/up mono Flex_Programmer/bin/Debug/net48/Flex_Programmer.exe "$@"
