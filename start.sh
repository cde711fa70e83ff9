#!/usr/bin/env bash
# Builds the site and serves it on http://127.0.0.1:8080/: Mono's FastCGI server behind nginx.
set -e
root="$(cd "$(dirname "$0")" && pwd)"
dotnet build "$root/src"
fastcgi-mono-server4 --applications=/:"$root/src" --socket=tcp:127.0.0.1:9000 &
trap "kill $!" EXIT
nginx -p "$root" -c nginx.conf
