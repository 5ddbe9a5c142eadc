#!/bin/bash
# Serves $SITE (src/) at http://127.0.0.1:$PORT/ through fastcgi-mono-server4 behind nginx.
SITE=$(realpath "${SITE:-$(dirname "$0")/src}")
PORT=${PORT:-8080}
[ -f "$SITE/App_Data/CSDL.db" ] || sqlite3 "$SITE/App_Data/CSDL.db" < "$SITE/App_Data/CSDL.sql"
T=$(mktemp -d)
chmod 755 "$T"
cat > "$T/nginx.conf" <<CONF
daemon off;
pid $T/pid;
error_log stderr;
events {}
http {
    access_log off;
    charset utf-8;
    server {
        listen 127.0.0.1:$PORT;
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param SCRIPT_FILENAME $SITE\$fastcgi_script_name;
            fastcgi_pass 127.0.0.1:$((PORT + 1));
        }
    }
}
CONF
fastcgi-mono-server4 --applications=/:"$SITE" --socket=tcp:127.0.0.1:$((PORT + 1)) &
nginx -p "$T" -c "$T/nginx.conf" &
trap 'kill $(jobs -p); wait; rm -rf "$T"' EXIT
wait
