#!/usr/bin/env bash
# Starts what the program needs on this machine: PostgreSQL holding the database, and the SQL Server
# stand-in (stubs/SqlServer) that answers the program on 127.0.0.1:1433 and runs each request on it.
# With --nueva the database is made anew from database/schema.sql; otherwise only when it is missing.
set -euo pipefail
cd "$(dirname "$0")/.."
pg_ctlcluster 15 main start 2>/dev/null || pg_ctlcluster 15 main status >/dev/null
su postgres -c "psql -qc \"alter user postgres password 'postgres'\"" >/dev/null
if [ "${1:-}" = "--nueva" ] || ! su postgres -c "psql -Atc \"select 1 from pg_database where datname = 'mantenimientos'\"" | grep -q 1; then
  su postgres -c "dropdb --if-exists --force mantenimientos && createdb mantenimientos"
  PGPASSWORD=postgres psql -q -h 127.0.0.1 -U postgres -d mantenimientos -v ON_ERROR_STOP=1 -f database/schema.sql >/dev/null
fi
if ! (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null; then
  dotnet build -c Release -v q stubs/SqlServer/SqlServer.csproj >/dev/null
  nohup dotnet stubs/SqlServer/bin/Release/net10.0/SqlServer.dll 1433 \
    "Host=127.0.0.1;Username=postgres;Password=postgres;Database=mantenimientos;Pooling=false" >/tmp/sqlserver-standin.log 2>&1 &
  for _ in $(seq 1 100); do (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null && break; sleep 0.2; done
fi
