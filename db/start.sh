#!/usr/bin/env bash
# Starts the Oracle replacement: MariaDB in Oracle mode on 127.0.0.1 with a data dir, port and socket of its own,
# then (re)creates the database renvotor from the schema files below.
set -eu
export PATH="$PATH:/usr/sbin:/usr/bin"
here=$(cd "$(dirname "$0")" && pwd)
base=${GISDB_DIR:-/tmp/gisdb}
port=${GISDB_PORT:-3307}
sock=$base/mysqld.sock
mkdir -p "$base"
if [ ! -d "$base/data/mysql" ]; then
  mariadb-install-db --user="$(id -un)" --datadir="$base/data" --auth-root-authentication-method=normal >"$base/install.log" 2>&1
fi
if ! mariadb -S "$sock" -u root -e "select 1" >/dev/null 2>&1; then
  mariadbd --user="$(id -un)" --datadir="$base/data" --socket="$sock" --port="$port" --bind-address=127.0.0.1 \
    --pid-file="$base/mysqld.pid" --log-error="$base/error.log" --skip-log-bin \
    --sql-mode=ORACLE,ONLY_FULL_GROUP_BY --lower-case-table-names=1 \
    --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci >>"$base/error.log" 2>&1 &
  for _ in $(seq 60); do mariadb -S "$sock" -u root -e "select 1" >/dev/null 2>&1 && break; sleep 1; done
  mariadb -S "$sock" -u root -e "create user if not exists 'gis'@'127.0.0.1' identified by 'gis'; grant all on *.* to 'gis'@'127.0.0.1'"
fi
mariadb -S "$sock" -u root -e "drop database if exists renvotor; create database renvotor"
for f in schema.sql gis.sql sec.sql map.sql; do
  [ -f "$here/$f" ] && mariadb -S "$sock" -u root --default-character-set=utf8mb4 renvotor < "$here/$f"
done
echo "db: renvotor ready on 127.0.0.1:$port"
