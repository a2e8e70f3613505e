#!/usr/bin/env bash
# Builds everything and runs the tests under mono in a virtual X display. Extra arguments go to
# xunit.console (e.g. -class TactileCoreEditor.Tests.LibraryTests).
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/Tests.csproj -c Debug -nologo -v q
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
export MONO_IOMAP=all
log=$(mktemp)
passed=0; failed=0; result=0

# One xunit.console process. Mono's crash reporter can hang after a native abort, so each process
# is killed after 10 minutes; a process that ends without a result is run again, twice at most.
run() {
  local status attempt
  for attempt in 1 2 3; do
    status=0
    xvfb-run -a timeout -k 10 600 mono "$runner" tests/bin/Debug/net48/TactileCoreEditor.Tests.dll -parallel none -noshadow "$@" > "$log" 2>&1 || status=$?
    cat "$log"
    if [ $status -eq 0 ] || grep -q "TEST EXECUTION SUMMARY" "$log"; then break; fi
    echo "mono aborted without a result (attempt $attempt)"
  done
  local counts
  counts=$(awk '/Total: /{gsub(",","");for(i=1;i<=NF;i++){if($i=="Total:")t=$(i+1);if($i=="Failed:")f=$(i+1);if($i=="Errors:")e=$(i+1)}} END{if(t!="")print t-f-e, f+e}' "$log")
  if [ -z "$counts" ]; then result=1; return; fi
  passed=$((passed + ${counts% *})); failed=$((failed + ${counts#* }))
  # A crash while mono shuts down, after every test passed, doesn't fail the run.
  if [ "${counts#* }" != 0 ]; then result=1; fi
}

if [ $# -gt 0 ]; then
  run "$@"
else
  # The launcher's tests open projects in AppDomains of their own, which under Mono disturbs
  # later tests in the same process: they run in a process of their own.
  run -noclass TactileCoreEditor.Tests.LauncherTests
  run -class TactileCoreEditor.Tests.LauncherTests
fi
rm -f "$log"
echo "$passed passed, $failed failed"
exit $result
