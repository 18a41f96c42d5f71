#!/bin/bash
# Builds every database the programs open, with its first data, on this machine (run as root):
#   - MariaDB (started if needed) holds the cloud databases pelbelix, pelbelixcfdi and
#     pelbelixorigo (MySQL, nube_amazon=1) and, behind the SQL Server stand-in, the SQL Server ones;
#   - the SQL Server stand-in (stubs/SqlServer/start.sh) takes versatilvenlocal, versatilvenlocalcfdi,
#     versatillocalorigo, versatillocalspeculum and versatilvenservidor in T-SQL.
# Each database is dropped and created again, so the command can be run any number of times.
set -e
HERE=$(cd "$(dirname "$0")" && pwd)
ROOT=$(cd "$HERE/.." && pwd)
TDS_PORT=${TDS_PORT:-3982}
SQLSERVER_DBS="versatilvenlocal versatilvenlocalcfdi versatillocalorigo versatillocalspeculum versatilvenservidor"
MYSQL_DBS="pelbelix pelbelixcfdi pelbelixorigo"
# Login of the cloud databases, as 'DataBase Management.xml' (nubeorigo_*) and the branch row
# (suc_nube*, suc_nubecfdi*) name it.
MY_USER=versatil
MY_PASS=versatil
# Login of the SQL Server stand-in (stubs/SqlServer/logins.txt), as the XML (localorigo_*) and the
# branch row (suc_local*, suc_servidor*, ...) name it.
SA_USER=sa
SA_PASS=YOUR_SA_PASSWORD

# MariaDB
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

# The SQL Server stand-in
TDS_PORT=$TDS_PORT bash "$ROOT/stubs/SqlServer/start.sh"

# Cloud databases (MySQL)
mariadb -uroot <<SQL
CREATE USER IF NOT EXISTS '$MY_USER'@'localhost' IDENTIFIED BY '$MY_PASS';
CREATE USER IF NOT EXISTS '$MY_USER'@'127.0.0.1' IDENTIFIED BY '$MY_PASS';
SQL
for db in $MYSQL_DBS; do
    mariadb -uroot -e "DROP DATABASE IF EXISTS \`$db\`; CREATE DATABASE \`$db\` CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
        GRANT ALL PRIVILEGES ON \`$db\`.* TO '$MY_USER'@'localhost';
        GRANT ALL PRIVILEGES ON \`$db\`.* TO '$MY_USER'@'127.0.0.1';"
    mariadb -uroot "$db" < "$HERE/mysql/$db.sql"
    mariadb -uroot "$db" < "$HERE/mysql/$db.datos.sql"
    echo "$db: listo"
done
# The cloud classes hand text to numeric columns and let the server convert it
# (clasePedidosProveedoresNubeMy.InsertDetallePedido: iva, impuesto and importe as strings), as a
# server in non-strict mode does; so the cloud login runs in that mode. The files above load as
# root, still strictly, and the SQL Server stand-in sets its own session mode.
mariadb -uroot -e "SET GLOBAL init_connect = 'SET SESSION sql_mode = ''NO_ENGINE_SUBSTITUTION''';"
mariadb -uroot -e "FLUSH PRIVILEGES;"

# SQL Server databases, in T-SQL through the stand-in with System.Data.SqlClient under Mono
EXE="$ROOT/.slots/dbsetup/bin/EjecutarTsql/Debug/EjecutarTsql.exe"
if [ ! -f "$EXE" ] || [ -n "$(find "$HERE/tools/EjecutarTsql" -name '*.cs*' -newer "$EXE" -print -quit)" ]; then
    dotnet build "$HERE/tools/EjecutarTsql/EjecutarTsql.csproj" -p:BuildSlot=dbsetup -v q -nologo >/tmp/ejecutartsql.build 2>&1 \
        || { cat /tmp/ejecutartsql.build >&2; exit 1; }
fi
CON="Data Source=127.0.0.1,$TDS_PORT;User Id=$SA_USER;password=$SA_PASS;"
for db in $SQLSERVER_DBS; do
    printf 'DROP DATABASE IF EXISTS %s\nGO\nCREATE DATABASE %s\nGO\n' "$db" "$db" > "/tmp/crear_$db.sql"
    mono "$EXE" "${CON}Initial Catalog=master;" "/tmp/crear_$db.sql" >/dev/null
    mono "$EXE" "${CON}Initial Catalog=$db;" "$HERE/sqlserver/$db.sql" "$HERE/sqlserver/$db.datos.sql"
    rm -f "/tmp/crear_$db.sql"
done
echo "Bases de datos listas."
