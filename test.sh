#!/usr/bin/env bash
# Builds the program and its tests, then runs all tests under Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build tests/WeldeZa.Tests/WeldeZa.Tests.csproj
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
xvfb-run -a mono "$packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" \
    tests/WeldeZa.Tests/bin/Debug/net48/WeldeZa.Tests.dll "$@"
