#!/usr/bin/env bash
# Installs what the program needs (Debian packages), starts MariaDB and loads the portal schema
# (src/PortalCorredores.sql) and the SOF stand-in (stubs/sof/sof.sql). Safe to run again.
set -euo pipefail
cd "$(dirname "$0")/.."
if ! command -v mono >/dev/null || ! command -v fastcgi-mono-server4 >/dev/null || ! command -v nginx >/dev/null \
   || ! command -v mariadbd >/dev/null || ! command -v mcs >/dev/null; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y --no-install-recommends \
    mono-devel ca-certificates-mono mono-fastcgi-server4 nginx-light mariadb-server
fi
service mariadb start >/dev/null
for i in $(seq 30); do mysqladmin ping >/dev/null 2>&1 && break; sleep 1; done
mysql < src/PortalCorredores.sql
mysql < stubs/sof/sof.sql
mysql <<'SQL'
CREATE USER IF NOT EXISTS 'portal'@'localhost' IDENTIFIED BY 'portal';
CREATE USER IF NOT EXISTS 'portal'@'127.0.0.1' IDENTIFIED BY 'portal';
GRANT ALL ON portalcorredores.* TO 'portal'@'localhost';
GRANT ALL ON portalcorredores.* TO 'portal'@'127.0.0.1';
GRANT ALL ON sof.* TO 'portal'@'localhost';
GRANT ALL ON sof.* TO 'portal'@'127.0.0.1';
SQL
