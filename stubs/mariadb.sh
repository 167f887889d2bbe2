#!/usr/bin/env bash
# Stand-in for SQL Server: a private MariaDB server on its own Unix socket, with sql_mode MSSQL
# (brackets quote names), lower_case_table_names=1 and utf8mb4, holding the database dbo loaded
# from db/schema.sql. A second call finds it running and leaves it.
set -euo pipefail
top=$(cd "$(dirname "$0")/.." && pwd)
dir=/tmp/evnolix-mariadb
sock=$dir/mysqld.sock
if ! command -v mariadbd >/dev/null 2>&1 && [ ! -x /usr/sbin/mariadbd ]; then
    apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mariadb-server >/dev/null
fi
export PATH=$PATH:/usr/sbin
if mariadb-admin --socket="$sock" -uroot ping >/dev/null 2>&1; then
    exit 0
fi
if [ ! -d "$dir/data/mysql" ]; then
    mkdir -p "$dir/data"
    mariadb-install-db --user=root --datadir="$dir/data" --auth-root-authentication-method=normal \
        --lower-case-table-names=1 >"$dir/install.log" 2>&1
fi
mariadbd --user=root --datadir="$dir/data" --socket="$sock" --skip-networking \
    --pid-file="$dir/mysqld.pid" --log-error="$dir/error.log" --sql-mode=MSSQL \
    --lower-case-table-names=1 --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci \
    >/dev/null 2>&1 &
for i in $(seq 1 60); do
    mariadb-admin --socket="$sock" -uroot ping >/dev/null 2>&1 && break
    sleep 0.5
done
mariadb --socket="$sock" -uroot -e "DROP DATABASE IF EXISTS dbo; CREATE DATABASE dbo CHARACTER SET utf8mb4;"
mariadb --socket="$sock" -uroot --default-character-set=utf8mb4 dbo < "$top/db/schema.sql"
