#!/usr/bin/env bash
# Builds the solution and runs the xunit tests under Mono (GUI tests under Xvfb).
# Ends with a line "N passed, N failed"; exits non-zero when the build or a test fails.
set -uo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build SylaDex.slnx -nologo -v q || { echo "0 passed, 1 failed"; exit 1; }
runner="$(ls -d ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472)/xunit.console.exe"
result="$(mktemp -d)/results.xml"
# Mono's libgdiplus now and then aborts in its font clean-up ("double free or corruption"); the
# runner then writes no results and may hang. Such a run, and only such a run, is made once more
# (its data-service stand-in stopped first); failed tests are never run again.
for try in 1 2; do
  xvfb-run -a -s "-screen 0 1280x1024x24" timeout -k 10 900 mono "$runner" tests/SylaDex.Tests/bin/Debug/net48/SylaDex.Tests.dll -noshadow -xml "$result"
  code=$?
  [ -s "$result" ] && break
  pkill -f "SysDataService.Server.exe.*127.0.0.1:8732" || true
done
total=$(grep -o 'total="[0-9]*"' "$result" 2>/dev/null | head -1 | tr -dc 0-9)
failed=$(grep -o 'failed="[0-9]*"' "$result" 2>/dev/null | head -1 | tr -dc 0-9)
skipped=$(grep -o 'skipped="[0-9]*"' "$result" 2>/dev/null | head -1 | tr -dc 0-9)
if [ -z "$total" ]; then echo "0 passed, 1 failed"; exit 1; fi
echo "$((total - failed - skipped)) passed, $failed failed, $skipped skipped"
[ "$code" -eq 0 ] && [ "$failed" -eq 0 ]
