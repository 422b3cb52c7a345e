#!/usr/bin/env bash
# Stand-in for a serial device: a loopback plug on a pseudo-terminal. Makes the port COM1 in DIR,
# which sends back what it gets, runs COMMAND from DIR with stubs/modemlines.c preloaded, and
# stops the port when COMMAND ends.
# Usage: stubs/serial-loopback.sh DIR COMMAND [ARGS...]
set -eu
stubs=$(cd "$(dirname "$0")" && pwd)
dir=$1
shift
[ -f "$stubs/modemlines.so" ] || gcc -shared -fPIC -O2 -o "$stubs/modemlines.so" "$stubs/modemlines.c" -ldl
mkdir -p "$dir"
cd "$dir"
socat pty,raw,echo=0,link=COM1 exec:cat &
socat_pid=$!
trap 'kill $socat_pid 2>/dev/null' EXIT
for _ in $(seq 50); do [ -e COM1 ] && break; sleep 0.1; done
LD_PRELOAD="$stubs/modemlines.so" "$@"
