#!/usr/bin/env bash
# Builds the program and its tests, then runs the tests under Xvfb with the serial devices'
# stand-in (stubs/serial/devices.sh), MONO_IOMAP=all, and a HOME of their own, so that Mono's
# registry starts empty and the user's settings stay untouched.
set -e
cd "$(dirname "$0")/.."
dotnet build tests
export NUGET_PACKAGES=${NUGET_PACKAGES:-$HOME/.nuget/packages} MONO_IOMAP=all HOME=$(mktemp -d)
stubs/serial/devices.sh xvfb-run -a dotnet test tests --no-build
