#!/usr/bin/env bash
# Builds the solution and runs the xunit tests under Mono (inside Xvfb for WinForms).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build GarvoLio.sln -nologo -v q
runner=$(ls "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
# The tests write application data: give them a home of their own.
home=$(mktemp -d)
trap 'rm -rf "$home"' EXIT
set +e
HOME=$home XDG_CONFIG_HOME=$home/.config XDG_DATA_HOME=$home/.local/share MONO_IOMAP=all xvfb-run -a mono "$runner" tests/GarvoLio.Tests/bin/Debug/net48/GarvoLio.Tests.dll -noshadow | tee /tmp/garvolio-tests.log
rc=${PIPESTATUS[0]}
set -e
grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*' /tmp/garvolio-tests.log | tail -1 |
  awk -F'[:,] *' '{ print ($2 - $4 - $6) " passed, " ($4 + $6) " failed" }'
exit $rc
