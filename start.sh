#!/usr/bin/env bash
# Builds and starts the cash agent (under Mono; on Xvfb when DISPLAY is unset) with the cash device
# stand-in on a serial line pair (/dev/ttyUSB0). Type device events here: insert <amount>.
# Usage: ./start.sh [MULTI3400|BAC2400] [stock | stock-HP1 HP2 BD1 BD2]
set -eu
cd "$(dirname "$0")"
version=${1:-MULTI3400}
[ $# -gt 0 ] && shift
dotnet build src -v q -nologo
dotnet build stubs/CashDevice -v q -nologo
mkdir -p stubs/bin
gcc -shared -fPIC -o stubs/bin/ptyline.so stubs/ptyline.c -ldl
ini=src/bin/Debug/net48/환경설정.ini
[ -f "$ini" ] || printf '방출기버전=%s\n포트=/dev/ttyUSB0\n동전방출기1=100\n동전방출기2=500\n지폐방출기1=1000\n지폐방출기2=5000\n' "$version" > "$ini"
version=$(sed -n 's/^방출기버전=//p' "$ini")
trap 'kill $(jobs -p) 2>/dev/null || true' EXIT
if [ -z "${DISPLAY:-}" ]; then
  Xvfb :98 -screen 0 1024x768x24 >/dev/null 2>&1 &
  export DISPLAY=:98
fi
socat pty,raw,echo=0,link=/dev/ttyUSB0 tcp-listen:4600,bind=127.0.0.1,reuseaddr &
(sleep 1; LD_PRELOAD="$PWD/stubs/bin/ptyline.so" exec mono src/bin/Debug/net48/CashAgent.exe > src/bin/agent.log 2>&1) &
mono stubs/CashDevice/bin/Debug/net48/CashDevice.exe "$version" "$@"
