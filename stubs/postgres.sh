#!/bin/bash
# Stand-in: PostgreSQL 15 stands in for the school's SQL Server, which these machines lack.
# Starts a server on 127.0.0.1:5432 if none answers there (its data in a folder of its own, trust
# on loopback), then makes the database escolar anew from src/escolar.sql and loads the example
# data of stubs/escolar_ejemplo.sql. Run as root; a second run works too.
set -e
cd "$(dirname "$0")/.."
BIN=/usr/lib/postgresql/15/bin
DATOS=/var/tmp/certificado_global_pg
if ! pg_isready -q -h 127.0.0.1 -p 5432; then
    if [ ! -d "$DATOS" ]; then
        install -d -o postgres "$DATOS"
        su postgres -c "$BIN/initdb -D $DATOS -U postgres -A trust" > /dev/null
    fi
    su postgres -c "$BIN/pg_ctl -D $DATOS -l $DATOS/log -w -o '-h 127.0.0.1 -p 5432 -k /tmp' start" > /dev/null
fi
psql -q -h 127.0.0.1 -U postgres -c 'DROP DATABASE IF EXISTS escolar' -c 'CREATE DATABASE escolar'
psql -q -h 127.0.0.1 -U postgres -d escolar -v ON_ERROR_STOP=1 -f src/escolar.sql -f stubs/escolar_ejemplo.sql
