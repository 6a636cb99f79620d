#!/usr/bin/env bash
# Starts the database and the SQL Server stand-in, builds every part and runs all the tests under mono.
set -euo pipefail
cd "$(dirname "$0")"
database/start.sh
dotnet build MediaBase.slnx -v quiet -nologo
mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/bin/Debug/net48/Tests.dll
