#!/usr/bin/env bash
# Stand-in for the SQL Server that RouterBits was written for: starts the local PostgreSQL, gives the
# OS user a role, and creates the database dbo.RouterBits from src/RouterBits.sql when it does not
# exist yet. An existing database is left alone.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
user=$(id -un)
service postgresql start >/dev/null
until pg_isready -q -h /var/run/postgresql; do sleep 1; done
as_postgres() { runuser -u postgres -- "$@"; }
if [ -z "$(as_postgres psql -tAc "SELECT 1 FROM pg_roles WHERE rolname = '$user'")" ]; then
    as_postgres createuser --createdb "$user"
fi
if [ -z "$(as_postgres psql -tAc "SELECT 1 FROM pg_database WHERE datname = 'dbo.RouterBits'")" ]; then
    createdb -h /var/run/postgresql "dbo.RouterBits"
    psql -q -v ON_ERROR_STOP=1 -h /var/run/postgresql -d "dbo.RouterBits" -f "$here/../src/RouterBits.sql"
fi
