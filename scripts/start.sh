#!/usr/bin/env bash
# Builds and starts the program (under xvfb-run when there is no display), with the database
# and the stand-ins it talks to; stops them when the program closes.
set -uo pipefail
ROOT=$(cd "$(dirname "$0")/.." && pwd)
cd "$ROOT"
dotnet build Produkcja.sln -nologo -v q -clp:ErrorsOnly || exit 1
bash scripts/db.sh start || exit 1
trap 'bash "$ROOT/scripts/db.sh" stop' EXIT
cd Start/bin/Debug
if [ -n "${DISPLAY:-}" ]; then mono ProdukcjaStart.exe "$@"; else xvfb-run -a mono ProdukcjaStart.exe "$@"; fi
