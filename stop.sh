#!/usr/bin/env bash
# Stops what start.sh started, by the pids it kept in run/: nginx, the web application's
# fastcgi-mono-server4, the SMTP server, and PostgreSQL if start.sh was the one to start it.
cd "$(dirname "$0")"
for name in nginx fastcgi smtp; do
    if [ -f "run/$name.pid" ]; then
        kill "$(cat "run/$name.pid")" 2>/dev/null && echo "stopped $name"
        rm -f "run/$name.pid"
    fi
done
if [ -f run/postgres.started ]; then
    if [ "$(id -u)" -eq 0 ]; then pg_ctlcluster 15 main stop; else sudo pg_ctlcluster 15 main stop; fi
    rm -f run/postgres.started
    echo "stopped postgresql"
fi
