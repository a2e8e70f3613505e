#!/usr/bin/env bash
# Builds everything and runs the tests under mono in a virtual X display.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/Tests.csproj -c Debug -nologo -v q
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
export MONO_IOMAP=all
log=$(mktemp)
status=0
xvfb-run -a mono "$runner" tests/bin/Debug/net48/TactileCoreEditor.Tests.dll -parallel none -noshadow "$@" | tee "$log" || status=$?
awk '/Total: /{gsub(",","");for(i=1;i<=NF;i++){if($i=="Total:")t=$(i+1);if($i=="Failed:")f=$(i+1);if($i=="Errors:")e=$(i+1)}} END{if(t!="")print t-f-e " passed, " f+e " failed"}' "$log"
rm -f "$log"
exit $status
