#!/usr/bin/env bash
# Builds the program and the device stand-in, then runs the tests under Mono on the X display in
# DISPLAY, with the serial-line and user32 stand-ins as the start script uses them.
set -e
cd "$(dirname "$0")"
dotnet build stubs/device
bin=$PWD/src/bin/Debug/net48
MONO_IOMAP=all LD_PRELOAD=$bin/libserial-line.so LD_LIBRARY_PATH=$bin dotnet test tests/ActiveMaintenance.Tests "$@"
