#!/bin/bash
# The one test command: installs and starts what is missing, builds everything and runs the tests.
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/setup.sh
dotnet build WorkShop.sln -nologo -v q
rm -rf tests/results
# Under the users' culture (Spanish, Honduras), as the program runs.
DISPLAY=:99 LANG=es_HN.UTF-8 MONO_IOMAP=all dotnet test tests/WorkShop.Tests/WorkShop.Tests.csproj --no-build -nologo \
  --logger "trx;LogFileName=results.trx" --results-directory tests/results "$@"
