#!/bin/bash
# Starts EllaVio on this machine: the databases (db/start.sh) and the directory
# (stubs/Directory/start.sh); deploys each site below into .run/sites/<port> and runs the
# installers there (install.sh); fills an empty directory with the directory tool; then runs each
# site under fastcgi-mono-server4 behind one nginx, whose config is written into .run/. Prints each
# site's address once it answers. ./stop.sh stops it all.
set -e
cd "$(dirname "$0")"
ROOT=$(pwd)
RUN=$ROOT/.run
export MONO_IOMAP=all
# Event logs (System.Diagnostics.EventLog) go to files under .run/eventlog.
export MONO_EVENTLOG_TYPE=local:$RUN/eventlog
# The registry (Microsoft.Win32.Registry) is kept in files under .run/registry; install.sh writes it.
export MONO_REGISTRY_PATH=$RUN/registry

# port  site root (a web part's src/)              page that answers when the site is up
SITES="
10002 028_EllaVioLegacySystemServiceLayer/src GetPossibleRolesService.asmx
10003 040_EllaVioSecuritySystemServiceLaye/src CheckAuthenticatedService.asmx
10004 054_EllaVioPayrollSystemServiceLayer/src GetTransactionsService.asmx
10005 047_EllaVioTaskSystemServiceLayer/src GetTasksService.asmx
10006 024_EllaVioHRSystemServiceLayer/src Title%20Services/GetAllTitlesService.asmx
10007 009_EllaVioEmployeePortalPresentatio/src default.aspx
10009 005_EmployeeReviews/src EmployeeReviews_GetReview_GetReviewPort.asmx
10010 007_ExpenseReportOrchestration/src ExpenseReportOrchestration_GetReports_WSGetReportsPort.asmx
10011 050_LegacyRoleTimerXsdTypes1/src LegacyRoleTimer_Timer_LegacyRoleTimerPort.asmx
10012 052_MessageBroker/src MessageBroker_Publish_WSHRChangePublishPort.asmx
10013 019_EllaVioHRApplicationPresentation/src Login.aspx
10014 035_EllaVioProductSystemServiceLayer/src GetCategoriesService.asmx
10015 043_EllaVioSupplyChainSystemServiceL/src GetInventoryService.asmx
"

db/start.sh
stubs/Directory/start.sh
mkdir -p "$RUN/sites" "$RUN/install"
echo "$SITES" | while read -r port site page; do
	[ -n "$port" ] || continue
	if ! { [ -f "$RUN/site-$port.pid" ] && kill -0 "$(cat "$RUN/site-$port.pid")" 2>/dev/null; }; then
		rm -rf "$RUN/sites/$port"
		cp -a "$site" "$RUN/sites/$port"
	fi
done
./install.sh
SUFFIX=$(sed -n 's/^suffix "\(.*\)"$/\1/p' "$RUN/directory/slapd.conf")
if ! ldapsearch -x -H ldap://127.0.0.1:10389 -D "cn=admin,$SUFFIX" -y "$RUN/directory/admin.pw" \
	-b "ou=EllaVio,$SUFFIX" -s base >/dev/null 2>&1; then
	(cd "$RUN/directory/tool" && mono EllaVio.SecuritySystem.ADObjectGenerator.exe > ../tool.log)
	echo "directory filled by the directory tool (.run/directory/tool.log)"
fi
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
# The host runs from a copy whose config keeps the old unhandled-exception policy: Mono's directory
# client ends a reader thread with an exception when a connection closes under it, and under the
# default policy that ends the whole site.
mkdir -p "$RUN/host"
cp /usr/lib/mono/4.5/fastcgi-mono-server4.exe "$RUN/host/"
cat > "$RUN/host/fastcgi-mono-server4.exe.config" <<CONFIG
<configuration>
	<dllmap dll="fpm_helper" target="libfpm_helper.so"/>
	<runtime><legacyUnhandledExceptionPolicy enabled="true"/></runtime>
</configuration>
CONFIG
# A site answers on every address of this machine, as IIS binds it: the expense orchestrations give the
# Payroll System a callback address on the machine's host name, which Mono resolves to its interfaces.
echo "$SITES" | while read -r port site page; do
	[ -n "$port" ] || continue
	cat >> "$CONF" <<NGINX
	server {
		listen $port;
		root $RUN/sites/$port;
		location / {
			include /etc/nginx/fastcgi_params;
			fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
			fastcgi_param PATH_INFO "";
			fastcgi_pass 127.0.0.1:$((port + 10000));
		}
	}
NGINX
	if ! { [ -f "$RUN/site-$port.pid" ] && kill -0 "$(cat "$RUN/site-$port.pid")" 2>/dev/null; }; then
		# As IIS starts a new worker process when one ends, a site whose host ends is started again.
		setsid nohup bash -c "while :; do MONO_GC_PARAMS=nursery-size=64m mono '$RUN/host/fastcgi-mono-server4.exe' --applications=/:'$RUN/sites/$port' \
			--socket=tcp:127.0.0.1:$((port + 10000)); sleep 1; done" > "$RUN/site-$port.log" 2>&1 &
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
