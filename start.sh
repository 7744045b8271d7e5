#!/usr/bin/env bash
# Builds both parts and serves them on 127.0.0.1 until stopped; "start.sh test" runs the tests instead.
set -eu
root=$(cd "$(dirname "$0")" && pwd)
export PORT_001=${PORT_001:-8001} PORT_002=${PORT_002:-8002}
run=$(mktemp -d)
stop() {
    kill $(jobs -p) $(cat "$run/nginx.pid" 2>/dev/null) 2>/dev/null
    while [ -e "$run/nginx.pid" ]; do sleep 0.2; done
    wait
    rm -rf "$run"
}
trap stop EXIT
for part in 001_ProgramCodeWebForms/ProgramCodeWebForms 002_WebelementsWebForms/WebelementsWebForms; do
    dotnet build -nologo -v q "$root/$part.csproj"
    fastcgi-mono-server4 /applications=/:"$root/${part%/*}/src" /socket=unix /filename="$run/${part%%_*}.sock" &
done
sed -e "s|@RUN@|$run|g" -e "s|@ROOT@|$root|g" -e "s|@USER@|$(id -un)|" -e "s|@PORT_001@|$PORT_001|" -e "s|@PORT_002@|$PORT_002|" \
    "$root/host/nginx.conf" >"$run/nginx.conf"
nginx -c "$run/nginx.conf"
for port in $PORT_001 $PORT_002; do
    curl -sf --retry 60 --retry-connrefused --retry-all-errors --retry-delay 1 -o /dev/null "http://127.0.0.1:$port/"
    echo "http://127.0.0.1:$port/"
done
if [ "${1:-}" = test ]; then
    dotnet test "$root/tests"
else
    wait
fi
