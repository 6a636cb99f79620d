#!/usr/bin/env bash
# Starts the database and the SQL Server stand-in, builds every part and runs all the tests under mono.
set -euo pipefail
cd "$(dirname "$0")"
database/start.sh
dotnet build MediaBase.slnx -v quiet -nologo
# The tests of Form1 open windows: under Xvfb where there is no display.
run=(); [ -n "${DISPLAY:-}" ] || run=(xvfb-run -a)
"${run[@]}" mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/bin/Debug/net48/Tests.dll
