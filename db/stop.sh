#!/bin/bash
# Stops what db/start.sh started: the SQL Server stand-in and PostgreSQL.
cd "$(dirname "$0")/.."
RUN=$(pwd)/.run
if [ -f "$RUN/sqlserver.pid" ]; then
	kill "$(cat "$RUN/sqlserver.pid")" 2>/dev/null
	rm -f "$RUN/sqlserver.pid"
fi
if [ -d "$RUN/pg/data" ]; then
	PG_BIN=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -1)
	if [ "$(id -u)" = 0 ]; then
		runuser -u postgres -- "$PG_BIN/pg_ctl" -D "$RUN/pg/data" -m fast stop >/dev/null 2>&1
	else
		"$PG_BIN/pg_ctl" -D "$RUN/pg/data" -m fast stop >/dev/null 2>&1
	fi
fi
exit 0
