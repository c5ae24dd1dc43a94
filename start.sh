#!/usr/bin/env bash
# Builds and starts the Feanor Manager with the stand-ins of stubs/: the SQL Server stand-in
# (database kept in feanor.db) and CMS-2 node stand-ins on 127.0.0.2 and 127.0.0.3.
set -eu
cd "$(dirname "$0")"
dotnet build src/FeanorConfig.csproj
python3 stubs/sqlserver.py --db feanor.db &
sqlserver=$!
python3 stubs/node.py 127.0.0.2 127.0.0.3 &
node=$!
trap 'kill $sqlserver $node' EXIT
for port in 127.0.0.1/1434 127.0.0.3/8080; do
  for try in $(seq 50); do (exec 3<>"/dev/tcp/$port") 2>/dev/null && break; sleep 0.2; done
done
if [ -z "${DISPLAY:-}" ]; then display="xvfb-run -a"; else display=""; fi
$display mono src/bin/Debug/net48/FeanorConfig.exe
