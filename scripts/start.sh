#!/bin/bash
# Starts the program (under Xvfb :99 where there is no display). Run scripts/setup.sh once before.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build src/WorkShop.csproj -nologo -v q
if [ -z "${DISPLAY:-}" ]; then export DISPLAY=:99; fi
# The users' culture (Spanish, Honduras): dates day-first, as the screens are written for.
LANG=es_HN.UTF-8 MONO_IOMAP=all exec mono src/bin/Debug/net48/WorkShop.exe
