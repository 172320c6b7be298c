#!/bin/bash
# Installs what is missing, builds src/bin, starts MariaDB with the site's database and serves the
# site at http://127.0.0.1:8080/ until stopped; then stops what it started.
cd "$(dirname "$0")" || exit 1
root=$PWD
missing=""
for p in mono-devel mono-fastcgi-server4 nginx-light mariadb-server; do
	dpkg -s $p >/dev/null 2>&1 || missing="$missing $p"
done
if [ -n "$missing" ]; then
	apt-get update && DEBIAN_FRONTEND=noninteractive apt-get install -y $missing || exit 1
fi
dotnet build site.csproj || exit 1
service mariadb status >/dev/null 2>&1 || { service mariadb start && started_db=1; }
mysql < db/schema.sql || exit 1
mkdir -p run
trap 'exit' INT TERM
trap 'kill $fcgi $web 2>/dev/null; [ -n "$started_db" ] && service mariadb stop' EXIT
PATH=$root/stubs:$PATH fastcgi-mono-server4 /applications=/:$root/src /socket=tcp:127.0.0.1:9000 &
fcgi=$!
nginx -p "$root/" -c nginx.conf &
web=$!
echo "Serving the site at http://127.0.0.1:8080/"
wait
