#!/bin/bash
# Starts the PAC stand-in in the background on 127.0.0.1:3985 (PAC_PORT overrides; the endpoint in
# Versatil/App.config points there), building it first when needed, and waits until it
# accepts connections. Its accounts, stamped CFDIs and receipts live in PAC_DATOS
# (default /tmp/pac-standin); its process id is written to PAC_PID (default /tmp/pac-standin.pid).
set -e
HERE=$(cd "$(dirname "$0")" && pwd)
ROOT=$(cd "$HERE/../.." && pwd)
PORT=${PAC_PORT:-3985}
DATOS=${PAC_DATOS:-/tmp/pac-standin}
LOG=${PAC_LOG:-/tmp/pac-standin.log}
SLOT=pac-standin
DLL="$ROOT/.slots/$SLOT/bin/Pac/Debug/PacStandIn.dll"

port_open() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }

exec 9>/tmp/pac-standin.lock
flock 9

if port_open "$PORT"; then
    echo "PAC stand-in already listening on 127.0.0.1:$PORT"
    exit 0
fi
if [ ! -f "$DLL" ] || [ -n "$(find "$HERE/src" "$HERE/Pac.csproj" -newer "$DLL" -print -quit)" ]; then
    dotnet build "$HERE/Pac.csproj" -p:BuildSlot=$SLOT -v q -nologo >"$LOG.build" 2>&1 || { cat "$LOG.build" >&2; exit 1; }
fi
nohup dotnet "$DLL" --puerto "$PORT" --datos "$DATOS" >>"$LOG" 2>&1 9>&- &
echo $! > "${PAC_PID:-/tmp/pac-standin.pid}"
for i in $(seq 1 60); do
    if port_open "$PORT"; then
        echo "PAC stand-in listening on 127.0.0.1:$PORT (data: $DATOS, log: $LOG)"
        exit 0
    fi
    sleep 1
done
echo "PAC stand-in did not start; see $LOG" >&2
tail -20 "$LOG" >&2
exit 1
