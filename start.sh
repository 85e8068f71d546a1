#!/usr/bin/env bash
# Starts ZStick G5 Tool as a user would, against the stand-in stick: builds, runs the stand-in on the
# pseudo-terminal /tmp/zstick (listed as a serial port), then zwave_500.exe with Mono from its output
# folder. Needs a display: on a machine without one, run `xvfb-run -a ./start.sh`.
set -e
cd "$(dirname "$0")"
dotnet build ZStickG5Tool.sln
export LD_PRELOAD="$PWD/stubs/ptyshim/ptyshim.so"
socat pty,raw,echo=0,link=/tmp/zstick EXEC:"mono $PWD/stubs/ZStickStub/bin/Debug/net48/ZStickStub.exe /tmp/zstick" &
stick=$!
trap 'kill -TERM $stick' EXIT
sleep 2
cd src/zwave_500/bin/Debug/net48
mono zwave_500.exe
