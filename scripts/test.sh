#!/usr/bin/env bash
# Builds the solution and runs the tests under Mono, one thread, against the database onedlp_test.
set -euo pipefail
source "$(dirname "$0")/common.sh"
cd "$root"
start_db onedlp_test
dotnet build NSEC.OneDLP.slnx
start_display
packages="$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')"
mono "$packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" tests/bin/Debug/net48/NSEC.OneDLP.Tests.dll -parallel none -noshadow
