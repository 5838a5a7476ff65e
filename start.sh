#!/usr/bin/env bash
# Starts the Marmore client against the backend stand-in on this machine (builds first when needed).
set -euo pipefail
cd "$(dirname "$0")"
CLIENT=001_Marmore/bin/Debug/net48/Marmore.exe
API=stubs/MarmorariaApi/bin/Debug/net48/MarmorariaApi.exe
if [ ! -f "$CLIENT" ] || [ ! -f "$API" ] || [ -n "$(find 001_Marmore 002_MarmorariaAPI stubs -newer "$CLIENT" -type f \( -name '*.cs' -o -name '*.resx' -o -name '*.json' -o -name '*.html' -o -name '*.csproj' \) -not -path '*/obj/*' -not -path '*/bin/*' | head -1)" ]; then
  dotnet build Marmore.sln -v q
fi
export LANG=pt_BR.UTF-8
mono "$API" http://127.0.0.1:5080/ > /tmp/marmore-api.log 2>&1 &
API_PID=$!
trap 'kill $API_PID 2>/dev/null' EXIT
sleep 2
(cd "$(dirname "$CLIENT")" && mono Marmore.exe)
