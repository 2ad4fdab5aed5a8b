#!/bin/bash
# Serves the site on 127.0.0.1:PORT (default 8080) through nginx and fastcgi-mono-server4, until stopped.
# Builds the site, and makes App_Data/Entity.db from App_Data/schema.sql where it is missing.
# SITE=folder serves a built copy of Landevel instead; FCGI_PORT sets the inner port.
set -e
PORT=${1:-8080}
FCGI_PORT=${FCGI_PORT:-$((PORT + 1))}
if [ -z "$SITE" ]; then
  SITE=$(cd "$(dirname "$0")/Landevel" && pwd)
  dotnet build "$SITE" -nologo -v q
fi
[ -f "$SITE/App_Data/Entity.db" ] || sqlite3 "$SITE/App_Data/Entity.db" < "$SITE/App_Data/schema.sql"
tmp=$(mktemp -d)
cat > "$tmp/nginx.conf" <<CONF
daemon off; pid $tmp/nginx.pid; error_log $tmp/error.log;
events {}
http {
  access_log off;
  server {
    listen 127.0.0.1:$PORT;
    root $SITE;
    location / {
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_pass 127.0.0.1:$FCGI_PORT;
    }
  }
}
CONF
TMPDIR=$tmp fastcgi-mono-server4 /applications=/:"$SITE" /socket=tcp:127.0.0.1:$FCGI_PORT &
fcgi=$!
nginx -c "$tmp/nginx.conf" &
web=$!
trap 'kill $fcgi $web; rm -rf "$tmp"' EXIT
echo "Serving http://127.0.0.1:$PORT/"
wait
