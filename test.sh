#!/usr/bin/env bash
# Builds the program, the pty library and the tests, and runs every test (under Mono, on Xvfb).
set -eu
cd "$(dirname "$0")"
mkdir -p stubs/bin
gcc -shared -fPIC -o stubs/bin/ptyline.so stubs/ptyline.c -ldl
if [ -z "${DISPLAY:-}" ]; then
  Xvfb :97 -screen 0 1024x768x24 >/dev/null 2>&1 &
  xvfb=$!
  trap 'kill $xvfb 2>/dev/null || true' EXIT
  export DISPLAY=:97
  sleep 1
fi
LD_PRELOAD="$PWD/stubs/bin/ptyline.so" dotnet test tests/CashAgent.Tests "$@"
