#!/usr/bin/env bash
# Builds the solution and runs the tests under Mono and Xvfb; ends with "N passed, N failed".
set -u
cd "$(dirname "$0")/.."
dotnet build OutilsDeMesure.sln -nologo -v q || exit 1
runner=$(ls -d ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
log=$(mktemp)
# a home of its own: Mono keeps the registry under ~/.mono
h=$(mktemp -d); mkdir "$h/Desktop"; HOME=$h userprofile=$h MONO_IOMAP=all LANG=de_DE.UTF-8 xvfb-run -a mono "$runner" \
  tests/OutilsDeMesure.Tests/bin/Debug/net48/OutilsDeMesure.Tests.dll \
  tests/CoolXPOption.Tests/bin/Debug/net48/CoolXPOption.Tests.dll -noappdomain -parallel none 2>&1 | tee "$log"
sum() { grep -oP "$1: *\\K[0-9]+" "$log" | awk '{s+=$1} END {print s+0}'; }
total=$(sum Total); failed=$(sum Failed); errors=$(sum Errors); skipped=$(sum Skipped)
total=${total:-0}; failed=$(( ${failed:-0} + ${errors:-0} )); skipped=${skipped:-0}
[ "$total" -gt 0 ] || failed=$(( failed + 1 ))
echo "$(( total - failed - skipped )) passed, $failed failed, $skipped skipped"
[ "$failed" -eq 0 ]
