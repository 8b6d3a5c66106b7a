#!/bin/bash
# Builds every part that the solution builds, starts EllaVio (./start.sh) and runs all
# tests (on Mono, through dotnet test).
set -e
cd "$(dirname "$0")"
dotnet build EllaVio.slnx -nologo
./start.sh
dotnet test EllaVio.slnx --no-build -nologo
