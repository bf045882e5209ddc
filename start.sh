#!/usr/bin/env bash
# Builds the program, makes sure the database is set up, then serves it in the foreground:
# Mono's FastCGI server for web/ on 127.0.0.1:9000 behind nginx on http://127.0.0.1:8080/.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build cro_microsswwexportcsv.csproj
bash db/setup.sh
mkdir -p .run
fastcgi-mono-server4 /applications=/:"$PWD/web" /socket=tcp:127.0.0.1:9000 &
trap 'kill $! 2>/dev/null' EXIT
echo "Serving http://127.0.0.1:8080/cro_microsswwexportcsv.aspx"
nginx -p "$PWD/.run" -c "$PWD/nginx.conf" -g 'daemon off;'
