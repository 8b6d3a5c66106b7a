#!/bin/bash
# Builds every part that the solution builds, starts EllaVio (./start.sh) and runs all
# tests (on Mono, through dotnet test). A test that fails is run once more: Mono's directory client
# now and then ends the Security System's host, which start.sh starts again, and a request in
# flight then is lost. A test that fails twice fails the run.
set -e
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build EllaVio.slnx -nologo
./start.sh
RESULTS=$(pwd)/.run/test-results
rm -rf "$RESULTS"
if dotnet test EllaVio.slnx --no-build -nologo --logger "trx;LogFileName=tests.trx" --results-directory "$RESULTS"; then
	exit 0
fi
FAILED=$(grep -o '<UnitTestResult [^>]*outcome="Failed"' "$RESULTS"/tests.trx | sed 's/.* testName="\([^"]*\)".*/FullyQualifiedName=\1/' | paste -sd'|')
[ -n "$FAILED" ] || exit 1
echo "running the failed tests again: $FAILED"
dotnet test EllaVio.slnx --no-build -nologo --filter "$FAILED"
