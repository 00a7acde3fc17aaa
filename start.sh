#!/bin/bash
# Serves the site on http://127.0.0.1:8080/: fastcgi-mono-server4 runs the ASP.NET application
# and nginx passes every request to it. Ending this script ends both servers.
set -e
cd "$(dirname "$0")"
[ -f src/App_Data/TuanStu.db ] || sqlite3 src/App_Data/TuanStu.db < src/App_Data/schema.sql
mkdir -p /tmp/tuanstu-nginx
# Makes "/Shop.aspx?id=3" a relative Uri as on .NET, which BuySuccess's IsLocalUrl relies on.
export MONO_URI_DOTNETRELATIVEORABSOLUTE=true
fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:9000 &
nginx -p "$PWD" -c nginx.conf &
trap 'kill $(jobs -p) 2>/dev/null' EXIT
trap 'exit 143' INT TERM
wait -n
