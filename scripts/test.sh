#!/usr/bin/env bash
# Builds the solution and runs the tests; starts the database and the stand-ins they need
# and stops them again.  Prints "N passed, N failed" alone on a line; non-zero on failure.
set -uo pipefail
ROOT=$(cd "$(dirname "$0")/.." && pwd)
cd "$ROOT"
mkdir -p out
dotnet build Produkcja.sln -nologo -v q -clp:ErrorsOnly || exit 1
bash scripts/db.sh start || exit 1
trap 'bash "$ROOT/scripts/db.sh" stop' EXIT
xvfb-run -a dotnet test tests/Produkcja.Tests/Produkcja.Tests.csproj --no-build -nologo "$@" 2>&1 | tee out/test.log
rc=${PIPESTATUS[0]}
passed=$(grep -oE 'Passed: +[0-9]+' out/test.log | tail -1 | grep -oE '[0-9]+' || echo 0)
failed=$(grep -oE 'Failed: +[0-9]+' out/test.log | tail -1 | grep -oE '[0-9]+' || echo 0)
echo "${passed:-0} passed, ${failed:-0} failed"
if [ "$rc" -eq 0 ] && [ "${passed:-0}" -eq 0 ]; then rc=1; fi
exit "$rc"
