#!/usr/bin/env bash
# Builds Security and starts everything on 127.0.0.1: PostgreSQL (the database is made with its
# schema and seed if it does not exist yet), the SMTP server, the web application under
# fastcgi-mono-server4 and nginx in front of it. Prints the address. bash stop.sh stops them.
set -euo pipefail
cd "$(dirname "$0")"
ROOT="$PWD"
PORT="${SECURITY_PORT:-8080}"
FASTCGI_PORT="${SECURITY_FASTCGI_PORT:-9100}"
mkdir -p run

dotnet build Security.sln -nologo -v q

if ! pg_lsclusters -h | grep -q online; then
    touch run/postgres.started
fi
bash database/create.sh --if-missing
bash mail/start.sh

if [ ! -f run/fastcgi.pid ] || ! kill -0 "$(cat run/fastcgi.pid)" 2>/dev/null; then
    nohup fastcgi-mono-server4 /applications=/:"$ROOT/DORRARIO.Web" /socket=tcp:127.0.0.1:"$FASTCGI_PORT" \
        /loglevels=Standard /logfile="$ROOT/run/fastcgi-server.log" > run/fastcgi.log 2>&1 &
    echo $! > run/fastcgi.pid
fi

mkdir -p run/nginx
cat > run/nginx.conf <<NGINX
pid $ROOT/run/nginx.pid;
error_log $ROOT/run/nginx/error.log;
events { }
http {
    access_log $ROOT/run/nginx/access.log;
    client_body_temp_path $ROOT/run/nginx;
    fastcgi_temp_path $ROOT/run/nginx;
    server {
        listen 127.0.0.1:$PORT;
        root $ROOT/DORRARIO.Web;
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_pass 127.0.0.1:$FASTCGI_PORT;
        }
    }
}
NGINX
if [ -f run/nginx.pid ] && kill -0 "$(cat run/nginx.pid)" 2>/dev/null; then
    nginx -c "$ROOT/run/nginx.conf" -s reload
else
    nginx -c "$ROOT/run/nginx.conf"
fi

URL="http://127.0.0.1:$PORT/Login/Index"
for _ in $(seq 1 120); do
    if curl -sf -o /dev/null "$URL"; then
        echo "Security is running: $URL (user admin, password admin)"
        exit 0
    fi
    sleep 1
done
echo "Security did not answer at $URL (see run/fastcgi.log, run/nginx/error.log)" >&2
exit 1
