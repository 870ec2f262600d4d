#!/usr/bin/env bash
# Builds everything and runs all tests: starts Xvfb when there is no display, makes the database anew
# and starts the SQL Server stand-in, then runs the xunit tests under Mono.
set -euo pipefail
cd "$(dirname "$0")/.."
if [ -z "${DISPLAY:-}" ]; then
  Xvfb :99 -screen 0 1280x1024x24 >/dev/null 2>&1 &
  export DISPLAY=:99
  sleep 1
fi
scripts/services.sh --nueva
dotnet test tests/Tests.csproj
