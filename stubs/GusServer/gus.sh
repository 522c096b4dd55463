#!/bin/bash
# Starts the GUS registry stand-in (stubs/GusServer) on 127.0.0.1, port $1 (default 8095), answering from
# rejestr.xml beside this script. Does nothing when the port already answers.
cd "$(dirname "$0")"
PORT=${1:-8095}
(echo > /dev/tcp/127.0.0.1/$PORT) 2>/dev/null && exit 0
dotnet build GusServer.csproj -c Release -o bin/out > /tmp/gusserver-build.log 2>&1 || { cat /tmp/gusserver-build.log; exit 1; }
nohup dotnet bin/out/GusServer.dll "$PORT" "$PWD/rejestr.xml" > /tmp/gusserver.log 2>&1 &
for i in $(seq 1 100); do
  (echo > /dev/tcp/127.0.0.1/$PORT) 2>/dev/null && exit 0
  sleep 0.2
done
echo "GUS stand-in did not start, see /tmp/gusserver.log"; exit 1
