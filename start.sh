#!/usr/bin/env bash
# Builds the site, then serves it: the SQL Server stand-in on 127.0.0.1,14330 (the "strConn" port
# of web/web.config) with a fresh database, and the web server stand-in on 127.0.0.1:PORT.
#   bash start.sh [PORT]      (PORT defaults to 8080)
set -euo pipefail
cd "$(dirname "$0")"
port="${1:-8080}"
dotnet build tests/person.Tests -v quiet -nologo
dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll 14330 web/App_Data/schema.sql web/App_Data/person.db &
sql=$!
trap 'kill $sql' EXIT
sleep 1
mono web/bin/WebServer.exe "$port" web
