#!/bin/bash
# Builds every part that the solution builds, starts EllaVio (./start.sh) and runs all
# tests (on Mono, through dotnet test). The tests that have not passed are run again, twice at most:
# Mono's directory client now and then ends the Security System's host, which start.sh starts
# again, and a request in flight then is lost; or it ends the test host, which cuts the run short.
set -e
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build EllaVio.slnx -nologo
./start.sh
RESULTS=$(pwd)/.run/test-results
rm -rf "$RESULTS"
# Each run leaves out the tests that passed in the runs before it.
for run in 1 2 3; do
	PASSED=$(cat "$RESULTS"/*.trx 2>/dev/null | grep -o '<UnitTestResult [^>]*outcome="Passed"' | sed 's/.* testName="\([^"]*\)".*/FullyQualifiedName!=\1/' | paste -sd'&')
	[ $run = 1 ] || echo "running again the tests that have not passed"
	if dotnet test EllaVio.slnx --no-build -nologo --logger "trx;LogFileName=tests$run.trx" --results-directory "$RESULTS" ${PASSED:+--filter "$PASSED"}; then
		exit 0
	fi
done
exit 1
