#!/usr/bin/env bash
# Sets up MT00's PostgreSQL database: installs PostgreSQL when missing, starts it, creates the
# role mt00 and the database (mt00, or the name given) when missing, and loads db/mt00.sql.
# Running it again is harmless.
set -euo pipefail
db=${1:-mt00}
here=$(cd "$(dirname "$0")" && pwd)

if [ ! -x /usr/lib/postgresql/15/bin/postgres ]; then
	apt-get update -qq
	DEBIAN_FRONTEND=noninteractive apt-get install -y -qq postgresql >/dev/null
fi
# A stopped machine can leave a pid file that names a process that is still going away, or
# another one, so pg_ctl's status is no proof: start until the server accepts connections.
for second in $(seq 30); do
	pg_isready -q && break
	pg_ctlcluster 15 main start || sleep 1
done

as_postgres() {
	runuser -u postgres -- psql -qtA -v ON_ERROR_STOP=1 -c "$1"
}
[ "$(as_postgres "select 1 from pg_roles where rolname = 'mt00'")" = 1 ] || as_postgres "create role mt00 login password 'mt00'"
[ "$(as_postgres "select 1 from pg_database where datname = '$db'")" = 1 ] || as_postgres "create database \"$db\" owner mt00"
PGPASSWORD=mt00 PGOPTIONS="-c client_min_messages=warning" psql -h localhost -U mt00 -d "$db" -q -v ON_ERROR_STOP=1 -f "$here/mt00.sql"
