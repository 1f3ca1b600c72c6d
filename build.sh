#!/usr/bin/env bash
# Builds every part (program, library, stand-ins, tests) and runs the tests under a virtual display.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build tests/Simul3D.Tests.csproj
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
log=tests/bin/tests.log
set +e
xvfb-run -a mono "$runner" tests/bin/Debug/net48/Simul3D.Tests.dll -parallel none -noshadow | tee "$log"
status=${PIPESTATUS[0]}
set -e
# The runner's summary, as one plain line: N passed, N failed, N skipped.
set -- $(grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*, Skipped: [0-9]*' "$log" | tail -n 1 | tr -cs '0-9' ' ') 0 0 0 0
echo "tests: $(($1 - $2 - $3 - $4)) passed, $(($2 + $3)) failed, $4 skipped"
exit "$status"
