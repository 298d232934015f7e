#!/usr/bin/env bash
# Installs (when missing) and starts the MariaDB server, then creates the banks database, its user and
# the sc_cash_audit table. Running it again is harmless.
set -e
cd "$(dirname "$0")"
if ! dpkg -s mariadb-server >/dev/null 2>&1; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y mariadb-server
fi
mariadb-admin ping >/dev/null 2>&1 || service mariadb start
mariadb <<'SQL'
CREATE DATABASE IF NOT EXISTS banks;
CREATE USER IF NOT EXISTS 'banks'@'localhost' IDENTIFIED BY 'banks';
GRANT ALL PRIVILEGES ON banks.* TO 'banks'@'localhost';
SQL
mariadb banks < src/sc_cash_audit.sql
