#!/usr/bin/env bash
# Starts MariaDB, creates the database and its user (ixtezo/ixtezo) and loads db/*.sql when the database is new.
# Usage: bash db/load.sh [database]   (default: ixtezo)
set -euo pipefail
cd "$(dirname "$0")"
db=${1:-ixtezo}
service mariadb start >/dev/null 2>&1 || service mysql start >/dev/null
mysql -uroot <<SQL
CREATE USER IF NOT EXISTS 'ixtezo'@'%' IDENTIFIED BY 'ixtezo';
CREATE USER IF NOT EXISTS 'ixtezo'@'localhost' IDENTIFIED BY 'ixtezo';
GRANT ALL ON \`ixtezo%\`.* TO 'ixtezo'@'%';
GRANT ALL ON \`ixtezo%\`.* TO 'ixtezo'@'localhost';
SQL
if ! mysql -uroot -e "USE \`$db\`" 2>/dev/null; then
  mysql -uroot -e "CREATE DATABASE \`$db\` CHARACTER SET utf8mb4"
  for f in *.sql; do [ -e "$f" ] && mysql -uroot "$db" < "$f"; done
fi
echo "database $db ready"
