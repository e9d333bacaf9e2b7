#!/bin/bash
# Starts the stand-ins and the FR_WA station (the README's start command):
#  - stubs/fr_unit.py, the unit under test and the access point,
#  - a 1 kHz tone for the stand-in microphone (stubs/CoreAudioApi plays FR_WA_MIC_WAV),
#  - the station, with the pty shim; under xvfb-run -a when there is no display.
# Closing the station stops the stand-in.
set -euo pipefail
cd "$(dirname "$0")"
ROOT=$PWD
dotnet build FR_WA.csproj -v quiet -nologo
gcc -shared -fPIC -o stubs/ptyshim.so stubs/ptyshim.c -ldl

export FR_WA_MIC_WAV=${FR_WA_MIC_WAV:-/tmp/FR_WA_mic.wav}
if [ ! -f "$FR_WA_MIC_WAV" ]; then
    python3 - "$FR_WA_MIC_WAV" <<'PY'
import math, struct, sys, wave
with wave.open(sys.argv[1], "wb") as w:
    w.setnchannels(1); w.setsampwidth(2); w.setframerate(48000)
    w.writeframes(b"".join(struct.pack("<h", int(16384 * math.sin(2 * math.pi * 1000 * i / 48000))) for i in range(48000 * 5)))
PY
fi

UNIT_OUT=$(mktemp)
python3 -u stubs/fr_unit.py --record "$ROOT/bin/fr_unit_record.txt" > "$UNIT_OUT" &
UNIT=$!
trap 'kill $UNIT 2>/dev/null; rm -f "$UNIT_OUT"' EXIT
until grep -q ready "$UNIT_OUT"; do
    kill -0 $UNIT || exit 1
    sleep 0.1
done

cd bin/Debug/net48
export MONO_IOMAP=all LD_PRELOAD=$ROOT/stubs/ptyshim.so
if [ -z "${DISPLAY:-}" ]; then
    xvfb-run -a mono FR_WA.exe
else
    mono FR_WA.exe
fi
