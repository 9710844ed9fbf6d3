#!/bin/bash
# Starts the web client: Mono's ASP.NET (fastcgi-mono-server4) behind nginx on 127.0.0.1:$PORT
# (default 8080). Needs the Debian packages nginx-light and mono-fastcgi-server4 and a built
# 001_ClientUIWeb/bin. Stops both on Ctrl+C / exit.
set -e
WEB=$(cd "$(dirname "$0")/.." && pwd)
PORT=${PORT:-8080}
FCGI=${FCGI_PORT:-9000}
LAUF=${LAUF:-/tmp/timesafe-web}
mkdir -p "$LAUF"
sed -e "s|@PORT@|$PORT|g" -e "s|@FCGI@|$FCGI|g" -e "s|@ROOT@|$WEB|g" -e "s|@LAUF@|$LAUF|g" \
    "$WEB/host/nginx.conf" > "$LAUF/nginx.conf"
MONO_IOMAP=all fastcgi-mono-server4 /applications=/:"$WEB" /socket=tcp:127.0.0.1:$FCGI \
    /loglevels=Standard /logfile="$LAUF/fastcgi.log" > "$LAUF/fastcgi.out" 2>&1 &
FCGI_PID=$!
nginx -c "$LAUF/nginx.conf" &
NGINX_PID=$!
trap 'kill $NGINX_PID $FCGI_PID 2>/dev/null' EXIT INT TERM
echo "web client: http://127.0.0.1:$PORT/  (logs in $LAUF)"
wait $FCGI_PID $NGINX_PID
