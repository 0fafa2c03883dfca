#!/usr/bin/env bash
# Serves the site on 127.0.0.1 with fastcgi-mono-server4 behind nginx until it is stopped.
# Usage: start.sh [web root, default zenvano] [port, default 8080]. It does not build.
set -eu
root=$(cd "${1:-$(dirname "$0")/zenvano}" && pwd)
port=${2:-8080}
run=$(mktemp -d)
[ -f "$root/App_Data/zenvano.db" ] || sqlite3 "$root/App_Data/zenvano.db" < "$root/App_Data/schema.sql"
mkdir -p "$root/images" "$root/admin/images/TX" "$root/myflie"
user=""; [ "$(id -u)" = 0 ] && user="user root;"
cat > "$run/nginx.conf" <<CONF
$user
daemon off;
pid $run/nginx.pid;
error_log $run/error.log;
events {}
http {
    access_log off;
    client_body_temp_path $run;
    client_max_body_size 20m;
    server {
        listen 127.0.0.1:$port;
        root $root;
        index Index.aspx;
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_param PATH_INFO "";
            fastcgi_pass unix:$run/mono.sock;
        }
    }
}
CONF
export MONO_IOMAP=all
fastcgi-mono-server4 /applications=/:"$root" /socket=unix:"$run/mono.sock" /loglevels=Error &
mono=$!
nginx -p "$run" -e "$run/error.log" -c "$run/nginx.conf" &
web=$!
trap 'kill $web $mono 2>/dev/null; wait; rm -rf "$run"' EXIT
trap 'exit 0' INT TERM
wait -n
