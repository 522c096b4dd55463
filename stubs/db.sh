#!/bin/bash
# SQL Server stand-in: starts PostgreSQL (a private cluster in /tmp/tds-pg, port 5433, run as user postgres)
# and the TDS server of stubs/TdsServer on 127.0.0.1:1433 (building it when needed), then waits until
# 127.0.0.1:1433 accepts. Idempotent: whatever already runs is left running; nothing else is stopped.
# "bash stubs/db.sh restart" rebuilds the TDS server if its sources changed and, only when that build succeeds, stops
# the one this script started (by its pid file) and starts the new one.
set -e
here="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
pgbin=$(ls -d /usr/lib/postgresql/*/bin 2>/dev/null | sort -V | tail -1)
data=${TDS_PGDATA:-/tmp/tds-pg}
port=5433
log=/tmp/tds-server.log
pidfile=/tmp/tds-server.pid

as_pg() { if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$@"; else "$@"; fi; }

# PostgreSQL
if [ ! -s "$data/PG_VERSION" ]; then
  mkdir -p "$data"
  [ "$(id -u)" = 0 ] && chown postgres: "$data"
  chmod 700 "$data"
  loc=C.UTF-8
  locale -a 2>/dev/null | grep -qi '^pl_PL.utf8$' && loc=pl_PL.UTF-8
  # text sorts by ICU's Polish rules: letters as in Polish, spaces and punctuation not ignored (as SQL Server sorts)
  as_pg "$pgbin/initdb" -D "$data" -U postgres --auth=trust -E UTF8 --locale="$loc" --locale-provider=icu --icu-locale=pl-PL >/tmp/tds-initdb.log
fi
if ! as_pg "$pgbin/pg_ctl" -D "$data" status >/dev/null 2>&1; then
  as_pg "$pgbin/pg_ctl" -D "$data" -l "$data/server.log" -w \
    -o "-p $port -k $data -c listen_addresses=127.0.0.1 -c fsync=off -c max_connections=400" start >/dev/null
fi

# TDS server: built first (a failed build leaves the running server alone), then run from a copy of its
# build output, so that a later build does not touch the files of the running process
port_open() { (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null; }
dll="$here/TdsServer/bin/Release/net10.0/TdsServer.dll"
if [ "$1" = restart ] || ! port_open; then
  if [ ! -f "$dll" ] || [ -n "$(find "$here/TdsServer" \( -name '*.cs' -o -name '*.csproj' \) -newer "$dll" -not -path '*/obj/*' | head -1)" ]; then
    dotnet build -c Release "$here/TdsServer/TdsServer.csproj" -nologo -v q >/tmp/tds-build.log 2>&1 || { cat /tmp/tds-build.log; exit 1; }
  fi
fi
if [ "$1" = restart ] && [ -s "$pidfile" ] && kill -0 "$(cat "$pidfile")" 2>/dev/null; then
  kill "$(cat "$pidfile")"
  for i in $(seq 1 50); do port_open || break; sleep 0.1; done
fi
if ! port_open; then
  run=/tmp/tds-server-bin
  rm -rf "$run"; cp -r "$(dirname "$dll")" "$run"
  nohup dotnet "$run/TdsServer.dll" >>"$log" 2>&1 </dev/null &
  echo $! >"$pidfile"
  for i in $(seq 1 100); do port_open && break; sleep 0.2; done
fi
port_open || { echo "TDS stand-in did not start, see $log" >&2; exit 1; }
echo "SQL Server stand-in on 127.0.0.1:1433 (PostgreSQL on 127.0.0.1:$port, log $log)"
