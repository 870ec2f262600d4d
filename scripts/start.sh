#!/usr/bin/env bash
# Starts the program: the services it needs, then the main window under the current display.
set -euo pipefail
cd "$(dirname "$0")/.."
scripts/services.sh
dotnet build -v q Mantenimientos.csproj
exec mono bin/Debug/net48/Mantenimientos.exe
