#!/bin/sh
# Stand-in for externals/sox.exe, the Windows build of SoX that Flex Programmer runs to convert
# speech files: hands the arguments on to the system's sox, with the old short options the
# program uses (-u unsigned, -1 one byte per sample) spelt the way today's sox takes them.
for arg in "$@"; do
  shift
  case "$arg" in
    -u) set -- "$@" -e unsigned-integer ;;
    -1) set -- "$@" -b 8 ;;
    *) set -- "$@" "$arg" ;;
  esac
done
exec sox "$@"
