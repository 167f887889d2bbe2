#!/usr/bin/env bash
# Builds the library and its tests, starts the MariaDB stand-in and runs the tests under Xvfb.
set -euo pipefail
top=$(cd "$(dirname "$0")/.." && pwd)
cd "$top"
need=""
command -v mono >/dev/null 2>&1 || need="$need mono-devel"
command -v xvfb-run >/dev/null 2>&1 || need="$need xvfb xauth"
if [ -n "$need" ]; then
    apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need >/dev/null
fi
dotnet build tests/EvnoLix.Common.Tests.csproj -nologo -v q
bash stubs/mariadb.sh
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
cd tests/bin/Debug/net48
export MONO_IOMAP=all
timeout 1200 xvfb-run -a mono "${packages%/}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    EvnoLix.Common.Tests.dll -parallel none -noshadow | tee /tmp/evnolix-tests.log
awk '/Total:/ { gsub(",", ""); printf "%d passed, %d failed\n", $3 - $5 - $7 - $9, $5 + $7 }' /tmp/evnolix-tests.log
