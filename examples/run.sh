#!/usr/bin/env bash
# Builds the example, starts the MariaDB stand-in with its schema, and runs the example.
set -euo pipefail
cd "$(dirname "$0")/.."
command -v mono >/dev/null 2>&1 || { apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-devel >/dev/null; }
dotnet build examples/Example.csproj -nologo -v q >/dev/null
bash stubs/mariadb.sh
mono examples/bin/Debug/net48/Example.exe
