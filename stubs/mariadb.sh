#!/usr/bin/env bash
# Stand-in for the event database server: Debian's MariaDB on this machine. It installs and starts
# the server, makes the database EVT and its user anew, and loads the schema db/EVT.sql; run
# again, it leaves a fresh, empty database.
set -e
cd "$(dirname "$0")/.."
if ! command -v mariadbd >/dev/null 2>&1; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y mariadb-server
fi
service mariadb start
mariadb -e "DROP DATABASE IF EXISTS EVT; CREATE DATABASE EVT;
    CREATE OR REPLACE USER 'evt'@'localhost' IDENTIFIED BY 'evt'; GRANT ALL ON EVT.* TO 'evt'@'localhost';"
mariadb EVT < db/EVT.sql
