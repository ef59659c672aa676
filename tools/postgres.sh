#!/usr/bin/env bash
# Starts the Debian PostgreSQL cluster when it is down, and creates the role and the database that
# src/App.config names when they are missing. The role may create databases: the tests make their own.
set -euo pipefail

as_postgres() {
    if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$@"; else sudo -u postgres "$@"; fi
}

read -r version cluster _ status _ < <(pg_lsclusters --no-header | head -n 1)
if [ "$status" != "online" ]; then
    pg_ctlcluster "$version" "$cluster" start
fi

if [ "$(as_postgres psql -tAc "SELECT 1 FROM pg_roles WHERE rolname = 'administration'")" != 1 ]; then
    as_postgres psql -qc "CREATE ROLE administration LOGIN CREATEDB PASSWORD 'administration'"
fi
if [ "$(as_postgres psql -tAc "SELECT 1 FROM pg_database WHERE datname = 'administration'")" != 1 ]; then
    as_postgres psql -qc "CREATE DATABASE administration OWNER administration"
fi
