#!/bin/bash
# Starts the SMTP sink (stand-in for an SMTP server) on 127.0.0.1, port $2 (default 2525), storing each
# mail as a file in folder $1 (default /tmp/smtpsink). Does nothing when the port already answers.
cd "$(dirname "$0")"
KATALOG=${1:-/tmp/smtpsink}
PORT=${2:-2525}
(echo > /dev/tcp/127.0.0.1/$PORT) 2>/dev/null && exit 0
dotnet build SmtpSink.csproj -c Release -o bin/out > /tmp/smtpsink-build.log 2>&1 || { cat /tmp/smtpsink-build.log; exit 1; }
mkdir -p "$KATALOG"
nohup dotnet bin/out/SmtpSink.dll "$KATALOG" "$PORT" > /tmp/smtpsink.log 2>&1 &
for i in $(seq 1 100); do
  (echo > /dev/tcp/127.0.0.1/$PORT) 2>/dev/null && exit 0
  sleep 0.2
done
echo "SMTP sink did not start, see /tmp/smtpsink.log"; exit 1
