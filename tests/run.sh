#!/usr/bin/env bash
# Builds everything and runs the tests under mono in a virtual X display.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/Tests.csproj -c Debug -nologo -v q
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
export MONO_IOMAP=all
xvfb-run -a mono "$runner" tests/bin/Debug/net48/TactileCoreEditor.Tests.dll -parallel none -noshadow "$@"
