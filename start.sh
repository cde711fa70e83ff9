#!/usr/bin/env bash
# Builds src and serves it on http://127.0.0.1:8080/.
set -e
root="$(cd "$(dirname "$0")" && pwd)"
dotnet build "$root/src"
sqlite3 "$root/src/App_Data/aspnetdb.sqlite" < "$root/src/App_Data/aspnetdb.sql"
fastcgi-mono-server4 --applications=/:"$root/src" --socket=tcp:127.0.0.1:9000 &
trap "kill $!" EXIT
nginx -p "$root" -c nginx.conf
