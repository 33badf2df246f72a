#!/bin/sh
# (Re)creates the database "services" and its role, then loads db/*.sql in name order and fills sys_names
# (the spelling, as written in the files, of each table, view and column name). Run as root with PostgreSQL started
# (pg_ctlcluster 15 main start). Usage: db/load.sh [dbname]
set -e
DB=${1:-services}
DIR=$(cd "$(dirname "$0")" && pwd)
psql_pg() { runuser -u postgres -- psql -X -q -v ON_ERROR_STOP=1 "$@"; }
psql_pg -d postgres <<SQL
DROP DATABASE IF EXISTS $DB WITH (FORCE);
DO \$\$ BEGIN
  IF NOT EXISTS (SELECT 1 FROM pg_roles WHERE rolname = 'services') THEN CREATE ROLE services LOGIN PASSWORD 'services'; END IF;
END \$\$;
CREATE DATABASE $DB OWNER services ENCODING 'UTF8' TEMPLATE template0;
ALTER DATABASE $DB SET search_path = dbo, public;
SQL
psql_pg -d "$DB" -c "CREATE EXTENSION IF NOT EXISTS citext SCHEMA public"
cat "$DIR"/*.sql | runuser -u postgres -- env PGOPTIONS="-c role=services" psql -X -q -v ON_ERROR_STOP=1 -d "$DB"
grep -ohE '[A-Za-z_][A-Za-z0-9_]*' "$DIR"/*.sql | grep '[A-Z]' | sort -u | psql_pg -d "$DB" -c "
    SET ROLE services; CREATE TEMP TABLE w (name text); COPY w FROM STDIN;
    INSERT INTO dbo.sys_names SELECT DISTINCT ON (lower(name)) name FROM w WHERE lower(name) IN
        (SELECT column_name FROM information_schema.columns WHERE table_schema = 'dbo'
         UNION SELECT table_name FROM information_schema.tables WHERE table_schema = 'dbo')
    ORDER BY lower(name), name = upper(name), name"
echo "database $DB loaded"
