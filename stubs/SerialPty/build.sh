#!/bin/bash
# Builds libptyserial.so (the pty modem-lines stand-in, ptyserial.c) into the folder given
# (default: .slots/serialpty of the checkout). Prints the library's path.
set -e
HERE=$(cd "$(dirname "$0")" && pwd)
ROOT=$(cd "$HERE/../.." && pwd)
OUT=${1:-$ROOT/.slots/serialpty}
mkdir -p "$OUT"
if [ ! -f "$OUT/libptyserial.so" ] || [ "$HERE/ptyserial.c" -nt "$OUT/libptyserial.so" ]; then
    gcc -shared -fPIC -O2 -Wall -o "$OUT/libptyserial.so" "$HERE/ptyserial.c" -ldl
fi
echo "$OUT/libptyserial.so"
