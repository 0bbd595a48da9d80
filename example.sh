#!/usr/bin/env bash
# Builds and runs the example on the Revit stand-in: ./example.sh wall|floor|roof
set -euo pipefail
cd "$(dirname "$0")"
dotnet build example/GarvoLio.Example/GarvoLio.Example.csproj -nologo -v q >/dev/null
MONO_IOMAP=all xvfb-run -a mono example/GarvoLio.Example/bin/Debug/net48/GarvoLio.Example.exe "$@"
