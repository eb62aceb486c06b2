#!/usr/bin/env bash
# Stand-in for the admin-center server: starts MariaDB on loopback (127.0.0.1:3306, SSL with a
# self-signed certificate, as the code connects with SSL), creates the database and user that
# quaviVia.Settings.GlobalSettings.C_DEFAULT_MYSQL_* name and loads schema.sql. Idempotent.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
db=admincenter user=factory password=factory

if ! mariadb -uroot -e 'select 1' >/dev/null 2>&1; then
  ssl=/etc/mysql/admincenter-ssl
  if [ ! -f "$ssl/cert.pem" ]; then
    mkdir -p "$ssl"
    openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj /CN=localhost \
      -keyout "$ssl/key.pem" -out "$ssl/cert.pem" >/dev/null 2>&1
    chown -R mysql:mysql "$ssl"
  fi
  mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld
  [ -d /var/lib/mysql/mysql ] || mariadb-install-db --user=mysql >/dev/null
  setsid nohup mysqld_safe --user=mysql --bind-address=127.0.0.1 --port=3306 \
    --ssl-cert="$ssl/cert.pem" --ssl-key="$ssl/key.pem" >/dev/null 2>&1 < /dev/null &
  for _ in $(seq 1 60); do
    mariadb -uroot -e 'select 1' >/dev/null 2>&1 && break
    sleep 1
  done
fi

mariadb -uroot <<SQL
CREATE DATABASE IF NOT EXISTS $db;
CREATE USER IF NOT EXISTS '$user'@'localhost' IDENTIFIED BY '$password';
CREATE USER IF NOT EXISTS '$user'@'127.0.0.1' IDENTIFIED BY '$password';
GRANT ALL ON $db.* TO '$user'@'localhost';
GRANT ALL ON $db.* TO '$user'@'127.0.0.1';
SQL
mariadb -uroot "$db" < "$here/schema.sql"
