#!/usr/bin/env bash
# Starts the program: MariaDB, the SC3 stand-in (127.0.0.1:8190), fastcgi-mono-server4 (127.0.0.1:9180)
# and nginx (127.0.0.1:8180), all in the background, then prints the address to open.
set -euo pipefail
cd "$(dirname "$0")/.."
root=$PWD
mkdir -p .run site/bin
service mariadb start >/dev/null
dotnet build src -nologo -v q
cp src/bin/Debug/net48/*.dll site/bin/
# stop an earlier start, from this checkout or another
pkill -f "sc3_server.py 8190" || true
pkill -f "socket=tcp:127.0.0.1:9180" || true
pkill -f "nginx.*-c site/nginx.conf" || true
sleep 1
nohup python3 stubs/sc3/sc3_server.py 8190 > .run/sc3.log 2>&1 &
nohup fastcgi-mono-server4 --applications=/:"$root/site" --socket=tcp:127.0.0.1:9180 > .run/fastcgi.log 2>&1 &
nohup nginx -p "$root/" -c site/nginx.conf > .run/nginx.log 2>&1 &
url="http://127.0.0.1:8180/wpcrearcorredor.aspx?Sistema=SC3&Rut=12.345.678-5&Nombre=Juan%20P%C3%A9rez"
for i in $(seq 60); do
  curl -fs -o /dev/null "$url" && break
  sleep 1
done
curl -fs -o /dev/null "$url" || { echo "the page did not answer: see .run/*.log" >&2; exit 1; }
echo "Open $url"
echo "(SOF: http://127.0.0.1:8180/wpcrearcorredor.aspx?Sistema=SOF&Rut=12.345.678-5&Nombre=Juan%20P%C3%A9rez&VDesde=01/03/25&Tipo=N)"
