#!/usr/bin/env bash
# Starts MariaDB, creates the database and its user (ixtezo/ixtezo) and loads db/*.sql (each file can be loaded again).
# Usage: bash db/load.sh [database]   (default: ixtezo)
set -euo pipefail
cd "$(dirname "$0")"
db=${1:-ixtezo}
# The code names tables in any letter case, as SQL Server allows.
cnf=/etc/mysql/mariadb.conf.d/60-ixtezo.cnf
if [ ! -f $cnf ]; then
  printf '[mysqld]\nlower_case_table_names=1\n' > $cnf
  service mariadb restart >/dev/null 2>&1 || true
fi
service mariadb start >/dev/null 2>&1 || service mysql start >/dev/null
mysql -uroot <<SQL
CREATE USER IF NOT EXISTS 'ixtezo'@'%' IDENTIFIED BY 'ixtezo';
CREATE USER IF NOT EXISTS 'ixtezo'@'localhost' IDENTIFIED BY 'ixtezo';
GRANT ALL ON \`ixtezo%\`.* TO 'ixtezo'@'%';
GRANT ALL ON \`ixtezo%\`.* TO 'ixtezo'@'localhost';
SQL
mysql -uroot -e "CREATE DATABASE IF NOT EXISTS \`$db\` CHARACTER SET utf8mb4"
# T-SQL's dbo.SysObjects, as the code's table check reads it (AdminTools.CheckTableExist): the ids object_id() gives.
mysql -uroot -e "CREATE DATABASE IF NOT EXISTS dbo; CREATE OR REPLACE VIEW dbo.SysObjects AS SELECT CRC32(LOWER(TABLE_NAME)) AS ID, TABLE_NAME AS name FROM information_schema.TABLES; GRANT SELECT ON dbo.* TO 'ixtezo'@'%', 'ixtezo'@'localhost'"
for f in *.sql; do mysql -uroot "$db" < "$f"; done
echo "database $db ready"
