#!/bin/bash
# Builds, creates the SQLite file from its schema when it is missing, and serves BELROTIA
# on 127.0.0.1:$PORT (default 8080) through fastcgi-mono-server4 behind nginx, until stopped.
set -e
cd "$(dirname "$0")"
./build.sh
site=$PWD/BELROTIA
port=${PORT:-8080}
[ -f $site/App_Data/belrotia.db ] || sqlite3 $site/App_Data/belrotia.db < $site/App_Data/schema.sql
run=$(mktemp -d)
trap 'kill $(jobs -p) 2>/dev/null; rm -rf $run' EXIT
cat > $run/nginx.conf <<CONF
$([ "$(id -u)" = 0 ] && echo 'user root;')
daemon off;
pid $run/nginx.pid;
error_log stderr;
events {}
http {
    access_log off;
    client_body_temp_path $run/body;
    fastcgi_temp_path $run/fastcgi;
    server {
        listen 127.0.0.1:$port;
        root $site;
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_pass unix:$run/fastcgi.sock;
        }
    }
}
CONF
fastcgi-mono-server4 --applications=/:$site --socket=unix:$run/fastcgi.sock &
while [ ! -S $run/fastcgi.sock ]; do sleep 0.2; done
nginx -p $run -c $run/nginx.conf &
echo "serving http://127.0.0.1:$port/"
wait -n
