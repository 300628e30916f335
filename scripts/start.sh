#!/usr/bin/env bash
# Starts the program: MariaDB with the database onedlp, a build, then the main window under Mono.
set -euo pipefail
source "$(dirname "$0")/common.sh"
cd "$root"
start_db onedlp
dotnet build src/NSEC.OneDLP.csproj
start_display
cd src/bin/Debug/net48
exec mono NSEC.OneDLP.exe
