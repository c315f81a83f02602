#!/usr/bin/env bash
# Starts the device stand-in (stubs/device) on a pseudo-terminal, with the options given here,
# waits for its link, then starts the program with the serial-line stand-in preloaded and the
# user32 stand-in on the library path. Build first: dotnet build stubs/device
cd "$(dirname "$0")"
bin=$PWD/src/bin/Debug/net48
port=/dev/ttyUSB0
args=("$@")
for ((i = 0; i < ${#args[@]}; i++)); do
    [ "${args[i]}" = "--port" ] && port=${args[i+1]}
done
mono stubs/device/bin/Debug/net48/Device.exe "$@" <&0 &
device=$!
trap 'kill $device 2>/dev/null; [ -L "$port" ] && rm -f "$port"' EXIT
for _ in $(seq 50); do [ -e "$port" ] && break; sleep 0.2; done
MONO_IOMAP=all LD_PRELOAD=$bin/libserial-line.so LD_LIBRARY_PATH=$bin mono "$bin/ActiveMaintenance.exe"
