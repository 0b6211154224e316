#!/usr/bin/env bash
# Installs PostgreSQL where it is missing, starts it and makes the role and database of the back end.
set -euo pipefail
if ! ls /usr/lib/postgresql/*/bin/postgres >/dev/null 2>&1; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y postgresql
fi
if [ -z "$(pg_lsclusters -h 2>/dev/null)" ]; then
  pg_createcluster "$(ls /usr/lib/postgresql | sort -n | tail -1)" main
fi
if pg_lsclusters -h | awk 'NR==1{exit $4!="down"}'; then
  # A server that was killed leaves its socket lock behind; a live process with its pid stops the start.
  rm -f /var/run/postgresql/.s.PGSQL.*
  pg_ctlcluster "$(pg_lsclusters -h | awk 'NR==1{print $1}')" main start || tail -5 /var/log/postgresql/*.log
fi
for _ in $(seq 60); do pg_isready -q -h localhost && break; sleep 1; done
pg_isready -h localhost
su postgres -c "psql -tAc \"SELECT 1 FROM pg_roles WHERE rolname='pushmsg'\"" | grep -q 1 \
  || su postgres -c "psql -c \"CREATE ROLE pushmsg LOGIN PASSWORD 'pushmsg'\""
su postgres -c "psql -tAc \"SELECT 1 FROM pg_database WHERE datname='pushmsg'\"" | grep -q 1 \
  || su postgres -c "createdb -O pushmsg pushmsg"
