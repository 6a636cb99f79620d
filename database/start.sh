#!/usr/bin/env bash
# Starts PostgreSQL, creates the MediaBase database from MediaBase.sql when it is missing, and
# starts the SQL Server stand-in (stubs/SqlServer) in the background, unless it is listening already.
# Settings: TDS_PORT (the stand-in's port) and POSTGRES (its Npgsql connection to PostgreSQL).
set -euo pipefail
cd "$(dirname "$0")/.."
TDS_PORT=${TDS_PORT:-1433}
POSTGRES=${POSTGRES:-Host=localhost;Port=5432;Username=mediabase;Password=mediabase}

pg_lsclusters -h | while read -r version cluster _; do pg_ctlcluster "$version" "$cluster" start >/dev/null 2>&1 || true; done
as_postgres() { runuser -u postgres -- "$@"; }
for _ in $(seq 30); do as_postgres psql -qtAc 'SELECT 1' >/dev/null 2>&1 && break; sleep 1; done
if [ -z "$(as_postgres psql -qtAc "SELECT 1 FROM pg_roles WHERE rolname = 'mediabase'")" ]; then
    as_postgres psql -qc "CREATE ROLE mediabase LOGIN PASSWORD 'mediabase'"
fi
if [ -z "$(as_postgres psql -qtAc "SELECT 1 FROM pg_database WHERE datname = 'MediaBase'")" ]; then
    as_postgres createdb -O mediabase MediaBase
    as_postgres psql -q -v ON_ERROR_STOP=1 -d MediaBase -c 'SET ROLE mediabase' -f database/MediaBase.sql
fi

if ! (exec 3<>"/dev/tcp/localhost/$TDS_PORT") 2>/dev/null; then
    dotnet build stubs/SqlServer/SqlServer.csproj -v quiet -nologo
    nohup dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll "$TDS_PORT" "$POSTGRES" > /tmp/sqlserver-stand-in.log 2>&1 &
    for _ in $(seq 30); do (exec 3<>"/dev/tcp/localhost/$TDS_PORT") 2>/dev/null && break; sleep 1; done
fi
