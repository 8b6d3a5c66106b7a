#!/bin/bash
# Builds every part that the solution builds and runs all tests (on Mono, through dotnet test).
set -e
cd "$(dirname "$0")"
dotnet build EllaVio.slnx -nologo
dotnet test EllaVio.slnx --no-build -nologo
