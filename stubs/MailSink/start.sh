#!/bin/bash
# Starts the mail sink (the stand-in for the branch's outgoing mail server) in the background on
# 127.0.0.1:2525 (MAILSINK_PORT overrides; branch 1's mail accounts in the seeded databases point
# there), building it first when needed, and waits until it accepts connections. Each message it
# receives is written as a .eml file to MAILSINK_DIR (default /tmp/mailsink); its process id is
# written to MAILSINK_PID (default /tmp/mailsink.pid).
set -e
HERE=$(cd "$(dirname "$0")" && pwd)
ROOT=$(cd "$HERE/../.." && pwd)
PORT=${MAILSINK_PORT:-2525}
DIR=${MAILSINK_DIR:-/tmp/mailsink}
LOG=${MAILSINK_LOG:-/tmp/mailsink.log}
SLOT=mailsink
DLL="$ROOT/.slots/$SLOT/bin/MailSink/Debug/MailSink.dll"

port_open() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }

exec 9>/tmp/mailsink.lock
flock 9

if port_open "$PORT"; then
    echo "Mail sink already listening on 127.0.0.1:$PORT"
    exit 0
fi
if [ ! -f "$DLL" ] || [ -n "$(find "$HERE/src" "$HERE/MailSink.csproj" -newer "$DLL" -print -quit)" ]; then
    dotnet build "$HERE/MailSink.csproj" -p:BuildSlot=$SLOT -v q -nologo >"$LOG.build" 2>&1 || { cat "$LOG.build" >&2; exit 1; }
fi
mkdir -p "$DIR"
nohup dotnet "$DLL" --puerto "$PORT" --carpeta "$DIR" >>"$LOG" 2>&1 9>&- &
echo $! > "${MAILSINK_PID:-/tmp/mailsink.pid}"
for i in $(seq 1 60); do
    if port_open "$PORT"; then
        echo "Mail sink listening on 127.0.0.1:$PORT (messages: $DIR, log: $LOG)"
        exit 0
    fi
    sleep 1
done
echo "Mail sink did not start; see $LOG" >&2
tail -20 "$LOG" >&2
exit 1
