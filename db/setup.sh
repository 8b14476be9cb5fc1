#!/usr/bin/env bash
# Starts Debian's MariaDB when it isn't running, lets root log in over TCP with an empty
# password (the programs connect as root@localhost with none), and loads both databases afresh.
set -e
cd "$(dirname "$0")"
if ! mysqladmin ping >/dev/null 2>&1; then
  service mariadb start >/dev/null
fi
mysql -uroot -e "ALTER USER root@localhost IDENTIFIED VIA mysql_native_password USING PASSWORD('') OR unix_socket"
mysql -uroot < biblioteca.sql
mysql -uroot < jalvovo.sql
