#!/bin/bash
# Builds every part that the solution builds, starts the databases (db/start.sh) and runs all
# tests (on Mono, through dotnet test).
set -e
cd "$(dirname "$0")"
dotnet build EllaVio.slnx -nologo
db/start.sh
dotnet test EllaVio.slnx --no-build -nologo
