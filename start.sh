#!/usr/bin/env bash
# Starts Administration: PostgreSQL and the server stand-in when they are not running, a build when
# the program is missing or older than its sources, then the program (under Xvfb without a display).
set -euo pipefail
cd "$(dirname "$0")"

tools/postgres.sh

exe=src/bin/Debug/net48/Administration.exe
server=stubs/Server/bin/Debug/net48/Server.exe
if [ ! -f "$exe" ] || [ ! -f "$server" ] || [ -n "$(find src stubs -newer "$exe" -type f \( -name '*.cs' -o -name '*.csproj' -o -name '*.resx' -o -name '*.rdlc' -o -name '*.config' \) -not -path '*/obj/*' -not -path '*/bin/*' -print -quit)" ]; then
    dotnet build Administration.sln
fi

if ! (exec 3<>/dev/tcp/127.0.0.1/8085) 2>/dev/null; then
    (cd stubs/Server && nohup mono bin/Debug/net48/Server.exe 8085 uploads >> server.log 2>&1 &)
    echo "Server stand-in started on 127.0.0.1:8085; what it receives goes to stubs/Server/server.log"
fi

if [ -n "${DISPLAY:-}" ]; then
    exec mono "$exe"
else
    exec xvfb-run -a mono "$exe"
fi
