#!/usr/bin/env bash
# Starts this machine's PostgreSQL and (re)creates the database sranalysis, owned by the role
# sranalysis, with db/schema.sql. The code's default connection (setting SRANALYSIS_DB unset) is this one.
set -euo pipefail
cd "$(dirname "$0")"
service postgresql start >/dev/null
until pg_isready -q -h localhost; do sleep 1; done
runuser -u postgres -- psql -q -v ON_ERROR_STOP=1 <<'SQL'
SET client_min_messages = warning;
DROP DATABASE IF EXISTS sranalysis WITH (FORCE);
DROP ROLE IF EXISTS sranalysis;
CREATE ROLE sranalysis LOGIN PASSWORD 'sranalysis';
CREATE DATABASE sranalysis OWNER sranalysis;
SQL
PGPASSWORD=sranalysis psql -q -v ON_ERROR_STOP=1 -h localhost -U sranalysis -d sranalysis -f schema.sql
