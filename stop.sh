#!/bin/bash
# Stops what ./start.sh started, by pid: nginx, each site's fastcgi-mono-server4 (its process group), the directory,
# the databases.
cd "$(dirname "$0")"
RUN=$(pwd)/.run
if [ -f "$RUN/nginx/nginx.pid" ]; then
	kill "$(cat "$RUN/nginx/nginx.pid")" 2>/dev/null
fi
for pid in "$RUN"/site-*.pid; do
	[ -f "$pid" ] || continue
	kill -- -"$(cat "$pid")" 2>/dev/null
	rm -f "$pid"
done
if [ -f "$RUN/directory/slapd.pid" ]; then
	kill "$(cat "$RUN/directory/slapd.pid")" 2>/dev/null
fi
db/stop.sh
