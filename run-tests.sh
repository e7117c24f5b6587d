#!/usr/bin/env bash
# Builds the solution and runs every test under Xvfb and Mono; prints "N passed, N failed".
set -euo pipefail
cd "$(dirname "$0")"
dotnet build Concrete.slnx -nologo -v q
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
set +e
MONO_IOMAP=all xvfb-run -a mono "$runner" tests/bin/tests.dll -noshadow -parallel none 2>&1 | tee tests/bin/result.txt
set -e
summary=$(grep -E "Total: [0-9]+" tests/bin/result.txt | tail -1)
total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$summary")
failed=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<<"$summary")
errors=$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<<"$summary")
[ -n "$total" ] || { echo "0 passed, 1 failed"; exit 1; }
echo "$((total - failed)) passed, $((failed + errors)) failed"
[ "$failed" = 0 ] && [ "$errors" = 0 ]
