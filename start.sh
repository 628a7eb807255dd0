#!/usr/bin/env bash
# Builds and starts the cash agent (under Mono; on Xvfb when DISPLAY is unset).
set -eu
cd "$(dirname "$0")"
dotnet build src -v q -nologo
mkdir -p stubs/bin
gcc -shared -fPIC -o stubs/bin/ptyline.so stubs/ptyline.c -ldl
if [ -z "${DISPLAY:-}" ]; then
  Xvfb :98 -screen 0 1024x768x24 >/dev/null 2>&1 &
  trap "kill $!" EXIT
  export DISPLAY=:98
  sleep 1
fi
LD_PRELOAD="$PWD/stubs/bin/ptyline.so" mono src/bin/Debug/net48/CashAgent.exe
