#!/bin/bash
# Starts the SQL Server stand-in: MariaDB (Debian's mariadb-server) if it is not running, the
# MariaDB login the stand-in uses, and the stand-in itself in the background on 127.0.0.1:3982
# (TDS_PORT overrides), waiting until it accepts connections. Run as root on a fresh machine.
set -e
HERE=$(cd "$(dirname "$0")" && pwd)
ROOT=$(cd "$HERE/../.." && pwd)
PORT=${TDS_PORT:-3982}
LOG=${TDS_LOG:-/tmp/sqlserver-standin.log}
SLOT=sqlserver-standin
DLL="$ROOT/.slots/$SLOT/bin/SqlServer/Debug/SqlServerStandIn.dll"

port_open() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }

exec 9>/tmp/sqlserver-standin.lock
flock 9

# MariaDB
if ! command -v mariadbd >/dev/null 2>&1 && ! command -v mysqld >/dev/null 2>&1; then
    apt-get update -q
    DEBIAN_FRONTEND=noninteractive apt-get install -y -q mariadb-server
fi
if ! mariadb-admin ping --silent >/dev/null 2>&1; then
    if command -v service >/dev/null 2>&1 && service mariadb start >/dev/null 2>&1; then :; else
        mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld 2>/dev/null || true
        (nohup mysqld_safe >/dev/null 2>&1 &)
    fi
    for i in $(seq 1 60); do
        mariadb-admin ping --silent >/dev/null 2>&1 && break
        sleep 1
    done
    mariadb-admin ping --silent >/dev/null 2>&1 || { echo "MariaDB did not start" >&2; exit 1; }
fi
if [ "$(id -u)" = 0 ]; then
    mariadb -uroot <<'SQL'
CREATE USER IF NOT EXISTS 'tds'@'localhost' IDENTIFIED BY 'tds';
CREATE USER IF NOT EXISTS 'tds'@'127.0.0.1' IDENTIFIED BY 'tds';
GRANT ALL PRIVILEGES ON *.* TO 'tds'@'localhost';
GRANT ALL PRIVILEGES ON *.* TO 'tds'@'127.0.0.1';
FLUSH PRIVILEGES;
SQL
fi

# The stand-in
if port_open "$PORT"; then
    echo "SQL Server stand-in already listening on 127.0.0.1:$PORT"
    exit 0
fi
if [ ! -f "$DLL" ] || [ -n "$(find "$HERE/src" "$HERE/SqlServer.csproj" -newer "$DLL" -print -quit)" ]; then
    dotnet build "$HERE/SqlServer.csproj" -p:BuildSlot=$SLOT -v q -nologo >"$LOG.build" 2>&1 || { cat "$LOG.build" >&2; exit 1; }
fi
cp "$HERE/logins.txt" "$(dirname "$DLL")/logins.txt"
nohup dotnet "$DLL" --port "$PORT" --logins "$HERE/logins.txt" ${TDS_VERBOSE:+--verbose} >>"$LOG" 2>&1 9>&- &
for i in $(seq 1 60); do
    if port_open "$PORT"; then
        echo "SQL Server stand-in listening on 127.0.0.1:$PORT (log: $LOG)"
        exit 0
    fi
    sleep 1
done
echo "SQL Server stand-in did not start; see $LOG" >&2
tail -20 "$LOG" >&2
exit 1
