#!/bin/bash
# Starts the PIN pad stand-in in the background on 127.0.0.1:3988 (PINPAD_PORT overrides; the
# terminal settings' payment request URL points there), building it first when needed, and waits
# until it accepts connections. PINPAD_TERMINAL and PINPAD_CLAVE are the card terminal's number and
# key (the terminal settings' ori_pinnumero / ori_pinclave); PINPAD_CARPETA is the working folder
# of the program whose C:\ProsepagoNet\Transacciones\ receives the results (default: the current
# folder). Its counters and transaction log live in PINPAD_DATOS (default /tmp/pinpad-standin);
# its process id is written to PINPAD_PID (default /tmp/pinpad-standin.pid).
set -e
HERE=$(cd "$(dirname "$0")" && pwd)
ROOT=$(cd "$HERE/../.." && pwd)
PORT=${PINPAD_PORT:-3988}
TERMINAL=${PINPAD_TERMINAL:?PINPAD_TERMINAL (card terminal number) is required}
CLAVE=${PINPAD_CLAVE:?PINPAD_CLAVE (card terminal key) is required}
CARPETA=${PINPAD_CARPETA:-$(pwd)}
DATOS=${PINPAD_DATOS:-/tmp/pinpad-standin}
LOG=${PINPAD_LOG:-/tmp/pinpad-standin.log}
SLOT=pinpad-standin
EXE="$ROOT/.slots/$SLOT/bin/PinPad/Debug/PinPadStandIn.exe"

port_open() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }

exec 9>/tmp/pinpad-standin.lock
flock 9

if port_open "$PORT"; then
    echo "PIN pad stand-in already listening on 127.0.0.1:$PORT"
    exit 0
fi
if [ ! -f "$EXE" ] || [ -n "$(find "$HERE/src" "$HERE/PinPad.csproj" -newer "$EXE" -print -quit)" ]; then
    dotnet build "$HERE/PinPad.csproj" -p:BuildSlot=$SLOT -v q -nologo >"$LOG.build" 2>&1 || { cat "$LOG.build" >&2; exit 1; }
fi
# Without MONO_IOMAP: the stand-in writes each result under the exact names it gives.
nohup env -u MONO_IOMAP mono "$EXE" --puerto "$PORT" --terminal "$TERMINAL" --clave "$CLAVE" \
    --carpeta "$CARPETA" --datos "$DATOS" >>"$LOG" 2>&1 9>&- &
echo $! > "${PINPAD_PID:-/tmp/pinpad-standin.pid}"
for i in $(seq 1 60); do
    if port_open "$PORT"; then
        echo "PIN pad stand-in listening on 127.0.0.1:$PORT (results under: $CARPETA, log: $LOG)"
        exit 0
    fi
    sleep 1
done
echo "PIN pad stand-in did not start; see $LOG" >&2
tail -20 "$LOG" >&2
exit 1
