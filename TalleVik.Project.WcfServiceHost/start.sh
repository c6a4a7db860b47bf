#!/usr/bin/env bash
# Builds the service host and starts it under Mono on http://localhost:8733/TalleVikWcfService/ until stopped.
# Where no database exists yet, an empty one is made from the schema shipped with the service.
set -e
cd "$(dirname "$0")"
dotnet build -nologo -v q -o bin/run
[ -f bin/run/Data/TalleVik.accdb ] || sqlite3 bin/run/Data/TalleVik.accdb < bin/run/Data/schema.sql
cd bin/run
exec mono TalleVik.Project.WcfServiceHost.exe
