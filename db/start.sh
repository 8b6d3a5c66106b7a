#!/bin/bash
# Starts PostgreSQL and the SQL Server stand-in (stubs/SqlServer) on this machine, creating each
# catalog of db/*.sql and loading its file once. Everything runs under .run/ and is stopped by
# db/stop.sh.
set -e
cd "$(dirname "$0")/.."
ROOT=$(pwd)
RUN=$ROOT/.run
PG_BIN=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -1)
PG_PORT=5433
mkdir -p "$RUN/pg"

as_pg() {
	if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$@"; else "$@"; fi
}

if [ "$(id -u)" = 0 ]; then chown postgres "$RUN/pg"; fi
if [ ! -d "$RUN/pg/data" ]; then
	as_pg "$PG_BIN/initdb" -D "$RUN/pg/data" -A trust -U postgres -E UTF8 >/dev/null
fi
if ! as_pg "$PG_BIN/pg_ctl" -D "$RUN/pg/data" status >/dev/null 2>&1; then
	as_pg "$PG_BIN/pg_ctl" -D "$RUN/pg/data" -l "$RUN/pg/log" -w \
		-o "-k $RUN/pg -p $PG_PORT -c listen_addresses=''" start >/dev/null
fi

for file in db/*.sql; do
	catalog=$(basename "$file" .sql)
	if ! psql -h "$RUN/pg" -p $PG_PORT -U postgres -tAc "SELECT 1 FROM pg_database WHERE datname = '$catalog'" postgres | grep -q 1; then
		createdb -h "$RUN/pg" -p $PG_PORT -U postgres "$catalog"
		psql -q -v ON_ERROR_STOP=1 -h "$RUN/pg" -p $PG_PORT -U postgres -d "$catalog" -f "$file" >/dev/null
		echo "catalog $catalog loaded from $file"
	fi
done

if [ -f "$RUN/sqlserver.pid" ] && kill -0 "$(cat "$RUN/sqlserver.pid")" 2>/dev/null; then
	exit 0
fi
STANDIN=stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll
if [ ! -f "$STANDIN" ]; then
	dotnet build stubs/SqlServer/SqlServer.csproj -nologo -v q >/dev/null
fi
nohup dotnet "$STANDIN" "Host=$RUN/pg;Port=$PG_PORT;Username=postgres" 1433 > "$RUN/sqlserver.log" 2>&1 &
echo $! > "$RUN/sqlserver.pid"
for i in $(seq 1 50); do
	if grep -q listening "$RUN/sqlserver.log"; then
		echo "SQL Server stand-in: 127.0.0.1:1433 (PostgreSQL under .run/pg)"
		exit 0
	fi
	sleep 0.2
done
echo "SQL Server stand-in did not start; see .run/sqlserver.log" >&2
exit 1
