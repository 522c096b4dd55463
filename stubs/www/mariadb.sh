#!/bin/bash
# Stand-in for the web site's database server of the bookings portal (MySQL, which the www synchronisation
# ustawieniaWwwSynchronizacja.cs writes to): MariaDB from Debian (apt-get install mariadb-server; this script
# installs nothing). Starts a private mariadbd (data and log in /tmp/www-mariadb, 127.0.0.1 port 3306) unless it already
# runs, as user mysql when started by root, else as the calling user, then loads www-schema.sql (idempotent).
# Point the program's setting wwwSynchronizacjaSerwer at 127.0.0.1 to synchronise with it.
set -e
here="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
data=${WWW_MYDATA:-/tmp/www-mariadb}
port=3306
sock="$data/mariadb.sock"
log="$data/mariadbd.log"
user=$(id -un)
[ "$(id -u)" = 0 ] && user=mysql

port_open() { (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null; }

if ! port_open; then
  if [ ! -d "$data/mysql" ]; then
    mkdir -p "$data"
    [ "$(id -u)" = 0 ] && chown "$user": "$data"
    mariadb-install-db --no-defaults --datadir="$data" --user="$user" --auth-root-authentication-method=normal \
      --skip-test-db >"$data/install.log" 2>&1 || { cat "$data/install.log"; exit 1; }
  fi
  nohup mariadbd --no-defaults --datadir="$data" --user="$user" --socket="$sock" --port=$port \
    --bind-address=127.0.0.1 --skip-name-resolve --pid-file="$data/mariadbd.pid" --log-error="$log" \
    >/dev/null 2>&1 </dev/null &
  for i in $(seq 1 150); do port_open && [ -S "$sock" ] && break; sleep 0.2; done
fi
port_open || { echo "MariaDB did not start, see $log" >&2; exit 1; }
# the schema, through this script's server, or else as root through the one that already ran (Debian's own)
if [ -S "$sock" ]; then mariadb --no-defaults --socket="$sock" -uroot; else mariadb -uroot; fi <"$here/www-schema.sql"
echo "MariaDB (www database stand-in) on 127.0.0.1:$port (data $data, log $log)"
