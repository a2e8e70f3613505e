#!/usr/bin/env bash
# Builds everything and runs the tests under mono in a virtual X display.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/Tests.csproj -c Debug -nologo -v q
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
export MONO_IOMAP=all
log=$(mktemp)
run() { status=0; xvfb-run -a mono "$runner" tests/bin/Debug/net48/TactileCoreEditor.Tests.dll -parallel none -noshadow "$@" | tee "$log" || status=$?; }
run "$@"
# Mono itself now and then aborts (a runtime crash, no test result): run once more in that case.
if [ $status -ne 0 ] && ! grep -q "TEST EXECUTION SUMMARY" "$log"; then
  echo "mono aborted without a result; running the tests again"
  run "$@"
fi
summary=$(awk '/Total: /{gsub(",","");for(i=1;i<=NF;i++){if($i=="Total:")t=$(i+1);if($i=="Failed:")f=$(i+1);if($i=="Errors:")e=$(i+1)}} END{if(t!="")print t-f-e " passed, " f+e " failed"}' "$log")
rm -f "$log"
echo "$summary"
# A crash while mono shuts down, after every test passed, doesn't fail the run.
case "$summary" in *" passed, 0 failed") exit 0 ;; esac
exit $status
