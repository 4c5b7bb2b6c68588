#!/usr/bin/env bash
# Starts and stops what the program and its tests talk to: MariaDB (data folder in out/,
# 127.0.0.1, its own port) and the SQL Server stand-in (stubs/SqlServer) in front of it.
#   scripts/db.sh start   start both; a new database is created from the schema folders
#   scripts/db.sh stop    stop both
#   scripts/db.sh reset   stop, drop the data folder, start again
set -euo pipefail
ROOT=$(cd "$(dirname "$0")/.." && pwd)
OUT=$ROOT/out/mariadb
PORT=${PRODUKCJA_DB_PORT:-3307}
TDS_PORT=${PRODUKCJA_TDS_PORT:-14330}
SOCK=$OUT/mariadb.sock
DB=Produkcja
ME=$(whoami)
sql() { mariadb --no-defaults --socket="$SOCK" -u root "$@"; }

# Schema folders, in loading order: the host's tables first, then the libraries, then the program.
SCHEMA_DIRS="stubs/InsERT elmeTia/Database ProductionCommon/Database Produkcja/Database ProductionOrders/Database"

start() {
  mkdir -p "$OUT"
  if [ ! -d "$OUT/data/mysql" ]; then
    mariadb-install-db --no-defaults --datadir="$OUT/data" --user="$ME" --auth-root-authentication-method=normal >"$OUT/install.log" 2>&1
  fi
  if ! sql -e 'select 1' >/dev/null 2>&1; then
    mariadbd --no-defaults --datadir="$OUT/data" --socket="$SOCK" --port="$PORT" --bind-address=127.0.0.1 \
      --user="$ME" --pid-file="$OUT/mariadb.pid" --log-error="$OUT/error.log" \
      --character-set-server=utf8mb4 --collation-server=utf8mb4_polish_ci --lower-case-table-names=1 >/dev/null 2>&1 &
    for _ in $(seq 1 60); do sql -e 'select 1' >/dev/null 2>&1 && break; sleep 0.5; done
  fi
  if [ -z "$(sql -N -e "show databases like '$DB'")" ]; then
    sql -e "create database $DB; create user if not exists 'produkcja'@'127.0.0.1' identified by 'produkcja'; grant all on *.* to 'produkcja'@'127.0.0.1';"
    for d in $SCHEMA_DIRS; do
      [ -d "$ROOT/$d" ] || continue
      for f in $(ls "$ROOT/$d"/*.sql 2>/dev/null | sort); do
        sql "$DB" < "$f" || { echo "schema: $f failed" >&2; exit 1; }
      done
    done
  fi
  local standin="$ROOT/stubs/SqlServer/bin/Debug/SqlServerStandIn.dll"
  if [ -f "$standin" ] && ! { [ -f "$OUT/standin.pid" ] && kill -0 "$(cat "$OUT/standin.pid")" 2>/dev/null; }; then
    dotnet "$standin" --port "$TDS_PORT" \
      --mariadb "Server=127.0.0.1;Port=$PORT;User ID=produkcja;Password=produkcja;Database=$DB;AllowUserVariables=true" \
      >"$OUT/standin.log" 2>&1 &
    echo $! >"$OUT/standin.pid"
    for _ in $(seq 1 60); do (exec 3<>/dev/tcp/127.0.0.1/$TDS_PORT) 2>/dev/null && break; sleep 0.5; done
  fi
}

stop() {
  if [ -f "$OUT/standin.pid" ]; then kill "$(cat "$OUT/standin.pid")" 2>/dev/null || true; rm -f "$OUT/standin.pid"; fi
  mariadb-admin --no-defaults --socket="$SOCK" -u root shutdown >/dev/null 2>&1 || true
}

case "${1:-}" in
  start) start ;;
  stop) stop ;;
  reset) stop; rm -rf "$OUT"; start ;;
  *) echo "usage: $0 start|stop|reset" >&2; exit 2 ;;
esac
