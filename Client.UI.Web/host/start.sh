#!/bin/bash
# Starts the web client: Mono's ASP.NET (fastcgi-mono-server4) behind nginx on 127.0.0.1:$PORT
# (default 8080), and the SQL Server stand-in on 127.0.0.1:14330 (the port of
# TimeSafeLeistungserfassungDbVerbindung.config) unless one already listens there, and the Entra ID sign-in
# stand-in (stubs/Dienste, 127.0.0.1:5109, Web.config EntraIDAnmeldedienst) likewise; a new database
# gets db/TimeSafe.sql and host/Demodaten.sql (login admin/admin); databases stay in $LAUF/sql.
# SQL_PORT (default 14330) takes the stand-in to another port: the application then runs from
# $LAUF/app (links to this folder) with a connection file for that port. Builds both first. Needs the Debian packages nginx-light, mono-fastcgi-server4 and locales (the locale
# de_CH.UTF-8, which the application runs under, is generated here if missing). Stops what it started on Ctrl+C / exit.
set -e
WEB=$(cd "$(dirname "$0")/.." && pwd)
PORT=${PORT:-8080}
FCGI=${FCGI_PORT:-9000}
LAUF=${LAUF:-/tmp/timesafe-web}
SQL=${SQL_PORT:-14330}
mkdir -p "$LAUF/sql"
ROOT=$WEB
if [ "$SQL" != 14330 ]; then
    ROOT=$LAUF/app
    rm -rf "$ROOT" && mkdir -p "$ROOT"
    for f in "$WEB"/*; do
        case "$(basename "$f")" in TimeSafeLeistungserfassungDbVerbindung*.config) ;; *) ln -s "$f" "$ROOT/" ;; esac
    done
    sed "s|127.0.0.1,14330|127.0.0.1,$SQL|" "$WEB/TimeSafeLeistungserfassungDbVerbindung.config" \
        > "$ROOT/TimeSafeLeistungserfassungDbVerbindung.config"
fi
dotnet build "$WEB/Client.UI.Web.csproj" -v q -clp:ErrorsOnly -nologo
dotnet build "$WEB/../stubs/SqlServer/SqlServer.csproj" -v q -clp:ErrorsOnly -nologo
dotnet build "$WEB/../stubs/Dienste/Dienste.csproj" -v q -clp:ErrorsOnly -nologo
locale -a | grep -qix 'de_CH\.utf-\?8' || localedef -i de_CH -f UTF-8 de_CH.UTF-8
PIDS=""
if ! (exec 3<>/dev/tcp/127.0.0.1/$SQL) 2>/dev/null; then
    cat "$WEB/../db/TimeSafe.sql" "$WEB/host/Demodaten.sql" > "$LAUF/sql/TimeSafe+Demodaten.sql"
    mono "$WEB/../stubs/SqlServer/bin/Debug/SqlServer.exe" $SQL "$LAUF/sql" "$LAUF/sql/TimeSafe+Demodaten.sql" \
        > "$LAUF/sql/server.log" 2>&1 &
    PIDS="$!"
fi
# The Entra ID sign-in stand-in at the address of Web.config's EntraIDAnmeldedienst (only that service of Dienste.exe).
if ! (exec 3<>/dev/tcp/127.0.0.1/5109) 2>/dev/null; then
    mono "$WEB/../stubs/Dienste/bin/Debug/Dienste.exe" --ablage "$LAUF/dienste" --bexio 0 --topal 0 --postfinance 0 \
        --sixpaynet 0 --smtp 0 --searchch 0 --tsz 0 --jira 0 --entraid 5109 > "$LAUF/entraid.log" 2>&1 &
    PIDS="$PIDS $!"
fi
sed -e "s|@PORT@|$PORT|g" -e "s|@FCGI@|$FCGI|g" -e "s|@ROOT@|$ROOT|g" -e "s|@LAUF@|$LAUF|g" \
    "$WEB/host/nginx.conf" > "$LAUF/nginx.conf"
LANG=de_CH.UTF-8 MONO_IOMAP=all fastcgi-mono-server4 /applications=/:"$ROOT" /socket=tcp:127.0.0.1:$FCGI \
    /loglevels=Standard /logfile="$LAUF/fastcgi.log" > "$LAUF/fastcgi.out" 2>&1 &
PIDS="$PIDS $!"
nginx -c "$LAUF/nginx.conf" &
PIDS="$PIDS $!"
trap 'kill $PIDS 2>/dev/null' EXIT INT TERM
echo "web client: http://127.0.0.1:$PORT/  (logs in $LAUF)"
wait
