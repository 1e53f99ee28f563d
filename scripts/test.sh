#!/usr/bin/env bash
# On a clean checkout: installs what is needed, starts MariaDB (schema and SOF stand-in loaded),
# the SC3 stand-in and the web host, builds, and runs the tests.
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/install.sh
bash scripts/start.sh
dotnet test tests -nologo
