#!/usr/bin/env bash
# Stand-in for the program's SQL Server: as root and without systemd, starts a local MariaDB on
# 127.0.0.1:3306 when none runs, creates the RentalHousing database (and RentalHousingTest, which
# the tests use) and the user rental, and loads MyDAL/RentalHousing.sql into each once.
set -euo pipefail
root=$(cd "$(dirname "$0")/../.." && pwd)
datadir=/var/lib/mysql
if [ ! -d "$datadir/mysql" ]; then
  mariadb-install-db --user=mysql --datadir="$datadir" >/dev/null
fi
if ! mariadb-admin ping --silent >/dev/null 2>&1; then
  mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld
  nohup mariadbd --user=mysql --datadir="$datadir" --bind-address=127.0.0.1 --port=3306 >/tmp/mariadbd.log 2>&1 &
  for _ in $(seq 60); do mariadb-admin ping --silent >/dev/null 2>&1 && break; sleep 1; done
fi
for db in RentalHousing RentalHousingTest; do
  mariadb -uroot <<SQL
CREATE DATABASE IF NOT EXISTS $db CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS 'rental'@'localhost' IDENTIFIED BY 'rental';
CREATE USER IF NOT EXISTS 'rental'@'127.0.0.1' IDENTIFIED BY 'rental';
GRANT ALL ON $db.* TO 'rental'@'localhost';
GRANT ALL ON $db.* TO 'rental'@'127.0.0.1';
SQL
  if ! mariadb -uroot "$db" -e "select 1 from sys_user" >/dev/null 2>&1; then
    mariadb -uroot --default-character-set=utf8mb4 "$db" < "$root/MyDAL/RentalHousing.sql"
  fi
done
