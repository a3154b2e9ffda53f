#!/usr/bin/env bash
# Starts the back end on http://127.0.0.1:5000 (Development), with the stand-ins for the old API
# (127.0.0.1:5180) and the licence server (127.0.0.1:5181) from stubs/StandIns beside it.
set -euo pipefail
cd "$(dirname "$0")"

dotnet build stubs/StandIns -v q -nologo
dotnet stubs/StandIns/bin/Debug/net10.0/WelreNo.CyleZo.Stubs.StandIns.dll &
STANDINS=$!
trap 'kill $STANDINS' EXIT

cd src
ASPNETCORE_ENVIRONMENT="${ASPNETCORE_ENVIRONMENT:-Development}" dotnet run --urls "${URLS:-http://127.0.0.1:5000}"
