#!/usr/bin/env bash
# Builds every part and runs all the tests under mono.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build MediaBase.slnx -v quiet -nologo
mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/bin/Debug/net48/Tests.dll
