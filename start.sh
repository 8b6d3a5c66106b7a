#!/bin/bash
# Starts EllaVio on this machine: the databases (db/start.sh), then each site below under
# fastcgi-mono-server4 behind one nginx, whose config is written here into .run/. Prints each
# site's address once it answers. ./stop.sh stops it all.
set -e
cd "$(dirname "$0")"
ROOT=$(pwd)
RUN=$ROOT/.run
export MONO_IOMAP=all

# port  site root (a web part's src/)              page that answers when the site is up
SITES="
10015 043_EllaVioSupplyChainSystemServiceL/src GetInventoryService.asmx
"

db/start.sh
mkdir -p "$RUN/nginx"
CONF=$RUN/nginx/nginx.conf
cat > "$CONF" <<NGINX
worker_processes 1;
pid $RUN/nginx/nginx.pid;
error_log $RUN/nginx/error.log;
events { worker_connections 256; }
http {
	access_log $RUN/nginx/access.log;
	client_body_temp_path $RUN/nginx/body;
	fastcgi_temp_path $RUN/nginx/fastcgi;
	proxy_temp_path $RUN/nginx/proxy;
	uwsgi_temp_path $RUN/nginx/uwsgi;
	scgi_temp_path $RUN/nginx/scgi;
NGINX
echo "$SITES" | while read -r port site page; do
	[ -n "$port" ] || continue
	cat >> "$CONF" <<NGINX
	server {
		listen 127.0.0.1:$port;
		root $ROOT/$site;
		location / {
			include /etc/nginx/fastcgi_params;
			fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
			fastcgi_param PATH_INFO "";
			fastcgi_pass 127.0.0.1:$((port + 10000));
		}
	}
NGINX
	if ! { [ -f "$RUN/site-$port.pid" ] && kill -0 "$(cat "$RUN/site-$port.pid")" 2>/dev/null; }; then
		nohup fastcgi-mono-server4 --applications=/:"$ROOT/$site" --socket=tcp:127.0.0.1:$((port + 10000)) \
			> "$RUN/site-$port.log" 2>&1 &
		echo $! > "$RUN/site-$port.pid"
	fi
done
echo "}" >> "$CONF"
if [ -f "$RUN/nginx/nginx.pid" ] && kill -0 "$(cat "$RUN/nginx/nginx.pid")" 2>/dev/null; then
	nginx -c "$CONF" -s reload
else
	nginx -c "$CONF"
fi

echo "$SITES" | while read -r port site page; do
	[ -n "$port" ] || continue
	for i in $(seq 1 120); do
		if [ "$(curl -s -o /dev/null -w '%{http_code}' "http://localhost:$port/$page")" = 200 ]; then
			echo "http://localhost:$port/$page"
			continue 2
		fi
		sleep 0.5
	done
	echo "no answer from http://localhost:$port/$page; see .run/site-$port.log" >&2
	exit 1
done
