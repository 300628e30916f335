#!/usr/bin/env bash
# Starts MariaDB if it is not running, then creates the database named by $1 (default onedlp) with
# the program's user onedlp/onedlp and the tables of NSEC.Core/schema.sql. Safe to run again.
set -euo pipefail
db="${1:-onedlp}"
root="$(cd "$(dirname "$0")/.." && pwd)"
if ! mysqladmin ping --silent >/dev/null 2>&1; then
  if command -v service >/dev/null && service mariadb start >/dev/null 2>&1; then :; else
    mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld 2>/dev/null || true
    (mysqld_safe >/dev/null 2>&1 &)
  fi
  for _ in $(seq 30); do mysqladmin ping --silent >/dev/null 2>&1 && break; sleep 1; done
fi
mysql -uroot <<SQL
CREATE DATABASE IF NOT EXISTS \`$db\` DEFAULT CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS 'onedlp'@'localhost' IDENTIFIED BY 'onedlp';
CREATE USER IF NOT EXISTS 'onedlp'@'127.0.0.1' IDENTIFIED BY 'onedlp';
GRANT ALL ON \`$db\`.* TO 'onedlp'@'localhost';
GRANT ALL ON \`$db\`.* TO 'onedlp'@'127.0.0.1';
SQL
mysql -uroot "$db" < "$root/NSEC.Core/schema.sql"
