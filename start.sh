#!/bin/bash
# Builds and starts the FR_WA station.
# Without a display (DISPLAY unset) the station runs under xvfb-run -a.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build FR_WA.csproj -v quiet -nologo
cd bin/Debug/net48
export MONO_IOMAP=all
if [ -z "${DISPLAY:-}" ]; then
    exec xvfb-run -a mono FR_WA.exe
fi
exec mono FR_WA.exe
