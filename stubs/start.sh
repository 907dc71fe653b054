#!/usr/bin/env bash
# Starts the servers that servers.config points the program at, each unless its port already
# answers: the Google Static Maps stand-in (maps.py, port 8090), Debian's pyftpdlib FTP server
# (port 2121) with the user and password the program sends, serving /tmp/lepus-ftp, and a plain
# HTTP server for the uploaded reports (port 8091). Their output goes to /tmp/lepus-PORT.log.
here=$(cd "$(dirname "$0")" && pwd)
root=/tmp/lepus-ftp
mkdir -p "$root/www/susume/img"

answers() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }

serve() {
    local port=$1
    shift
    answers "$port" || setsid /usr/bin/python3 "$@" >"/tmp/lepus-$port.log" 2>&1 < /dev/null &
}

serve 8090 "$here/maps.py" 8090
serve 2121 -m pyftpdlib -i 127.0.0.1 -p 2121 -w -d "$root" -u FTP_USER -P FTP_PASSWORD
serve 8091 -m http.server 8091 -b 127.0.0.1 -d "$root/www"

for port in 8090 2121 8091; do
    for _ in $(seq 50); do
        answers "$port" && break
        sleep 0.1
    done
    answers "$port" || { echo "port $port does not answer; see /tmp/lepus-$port.log" >&2; exit 1; }
done
