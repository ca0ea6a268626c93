#!/usr/bin/env bash
# Serves the site: mono's FastCGI server behind nginx, both on 127.0.0.1.
#   bash tools/site.sh start    start in the background and print the menu's URL
#   bash tools/site.sh stop     stop what start started
# PORT (default 8080) is the HTTP port, FCGI_PORT (default PORT+1000) mono's;
# SITE_DIR (default 003_pedstat2/site) is the folder served; RUN_DIR (default .run) holds logs and pids.
# A local SMTP sink (Python's smtpd) on 127.0.0.1:25, the server Web.config names, writes the mails
# it gets to RUN_DIR/mail.log (port 25 needs root).
# EXAMPLE_DIR (default 004_RichTextBoxControl/example), the RichTextBox's example, is served at /richtextbox/.
set -e
top=$(cd "$(dirname "$0")/.." && pwd)
PORT=${PORT:-8080}
FCGI_PORT=${FCGI_PORT:-$((PORT + 1000))}
SITE_DIR=$(cd "${SITE_DIR:-$top/003_pedstat2/site}" && pwd)
EXAMPLE_DIR=$(cd "${EXAMPLE_DIR:-$top/004_RichTextBoxControl/example}" && pwd)
RUN_DIR=${RUN_DIR:-$top/.run}
mkdir -p "$RUN_DIR/tmp"
RUN_DIR=$(cd "$RUN_DIR" && pwd)

stop() {
	for p in nginx fastcgi smtp; do
		if [ -f "$RUN_DIR/$p.pid" ]; then
			kill "$(cat "$RUN_DIR/$p.pid")" 2>/dev/null || true
			rm -f "$RUN_DIR/$p.pid"
		fi
	done
}

start() {
	stop
	cat > "$RUN_DIR/nginx.conf" <<CONF
worker_processes 1;
pid $RUN_DIR/nginx.pid;
error_log $RUN_DIR/nginx-error.log;
events { worker_connections 64; }
http {
	access_log $RUN_DIR/nginx-access.log;
	client_body_temp_path $RUN_DIR/tmp/body;
	fastcgi_temp_path $RUN_DIR/tmp/fastcgi;
	proxy_temp_path $RUN_DIR/tmp/proxy;
	uwsgi_temp_path $RUN_DIR/tmp/uwsgi;
	scgi_temp_path $RUN_DIR/tmp/scgi;
	client_max_body_size 10m;
	server {
		listen 127.0.0.1:$PORT;
		root $SITE_DIR;
		location / {
			fastcgi_pass 127.0.0.1:$FCGI_PORT;
			include /etc/nginx/fastcgi_params;
			fastcgi_param HTTP_HOST \$host:\$server_port;
			fastcgi_param PATH_INFO "";
			fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
		}
	}
}
CONF
	# The wizard's ODBC data source testdsn: the SQLite file that the upload page writes
	# (Debian's libsqliteodbc, driver in 003_pedstat2/odbc/odbcinst.ini).
	cat > "$RUN_DIR/odbc.ini" <<INI
[testdsn]
Driver=SQLite3
Database=$SITE_DIR/pedstat/DB/upload_file.mdb
Timeout=5000
INI
	# pedwiz_config.xml's outputdir: the served site's graphs folder, which EditDisplay shows.
	sed -i "s|<outputdir>.*</outputdir>|<outputdir>$SITE_DIR/pedstat/graphs</outputdir>|" "$SITE_DIR/pedstat/pedwiz_config.xml"
	ODBCSYSINI="$top/003_pedstat2/odbc" ODBCINI="$RUN_DIR/odbc.ini" \
	MONO_IOMAP=all nohup fastcgi-mono-server4 --applications=/:"$SITE_DIR",/richtextbox:"$EXAMPLE_DIR" \
		--socket=tcp:127.0.0.1:$FCGI_PORT --printlog --loglevels=Standard \
		> "$RUN_DIR/fastcgi.log" 2>&1 < /dev/null &
	echo $! > "$RUN_DIR/fastcgi.pid"
	nohup python3 -u -W ignore -m smtpd -n -c DebuggingServer 127.0.0.1:25 \
		> "$RUN_DIR/mail.log" 2>&1 < /dev/null &
	echo $! > "$RUN_DIR/smtp.pid"
	nginx -p "$RUN_DIR" -c "$RUN_DIR/nginx.conf" -g 'daemon on;' 2>> "$RUN_DIR/nginx-error.log"
	for i in $(seq 1 60); do
		if curl -sf -o /dev/null "http://127.0.0.1:$PORT/reditor/reditor_main2.aspx"; then
			echo "Serving $SITE_DIR: http://127.0.0.1:$PORT/reditor/reditor_main2.aspx"
			return 0
		fi
		sleep 1
	done
	echo "The site did not answer; see $RUN_DIR" >&2
	return 1
}

case "${1:-start}" in
	start) start ;;
	stop) stop ;;
	*) echo "usage: $0 start|stop" >&2; exit 2 ;;
esac
