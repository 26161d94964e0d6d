#!/usr/bin/env bash
# Makes the database anew: starts PostgreSQL (on 127.0.0.1) if it is not running, creates the
# "security" database and its owner, then runs the SQL Server stand-in's setup, the schema and the seed.
# With --if-missing, an existing database is kept as it is.
set -euo pipefail
cd "$(dirname "$0")/.."

as_postgres() {
    if [ "$(id -u)" -eq 0 ]; then runuser -u postgres -- "$@"; else sudo -u postgres "$@"; fi
}

if ! pg_lsclusters -h | grep -q online; then
    if [ "$(id -u)" -eq 0 ]; then pg_ctlcluster 15 main start; else sudo pg_ctlcluster 15 main start; fi
fi

if [ "${1:-}" = "--if-missing" ] && as_postgres psql -tAc "select 1 from pg_database where datname = 'security'" | grep -q 1; then
    echo "database security kept on 127.0.0.1:5432"
    exit 0
fi

as_postgres psql -q -v ON_ERROR_STOP=1 <<'SQL'
drop database if exists security with (force);
do $$ begin
    if not exists (select from pg_roles where rolname = 'security') then
        create role security login password 'security';
    end if;
end $$;
create database security owner security;
alter database security set search_path = dbo, public;
SQL
as_postgres psql -q -v ON_ERROR_STOP=1 -d security -f stubs/TsqlPostgres/setup.sql
for script in database/schema.sql database/seed.sql; do
    PGPASSWORD=security psql -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -U security -d security -f "$script"
done
echo "database security ready on 127.0.0.1:5432"
