#!/usr/bin/env bash
# Makes sure the local PostgreSQL runs and holds the role, the database and db/schema.sql of the
# Default connection string in web/web.config (role cro, password cro, database cro). Safe to run
# twice. Run as root.
set -euo pipefail
cd "$(dirname "$0")"
if ! pg_lsclusters -h | awk '{print $4}' | grep -q online; then
   pg_ctlcluster "$(pg_lsclusters -h | awk 'NR==1{print $1}')" main start
fi
as_postgres() { su postgres -c "$*"; }
as_postgres "psql -v ON_ERROR_STOP=1 -qtAc \"SELECT 1 FROM pg_roles WHERE rolname='cro'\"" | grep -q 1 \
   || as_postgres "psql -v ON_ERROR_STOP=1 -qc \"CREATE ROLE cro LOGIN PASSWORD 'cro'\""
as_postgres "psql -v ON_ERROR_STOP=1 -qtAc \"SELECT 1 FROM pg_database WHERE datname='cro'\"" | grep -q 1 \
   || as_postgres "createdb -O cro cro"
PGPASSWORD=cro PGOPTIONS='-c client_min_messages=warning' psql -h 127.0.0.1 -U cro -d cro -v ON_ERROR_STOP=1 -q -f schema.sql
