#!/bin/bash
# Starts the page at http://127.0.0.1:PORT/resumen_bc.aspx: Debian's fastcgi-mono-server4 on PORT+1
# behind nginx on PORT, both on 127.0.0.1. Creates the database from schema.sql when it is missing.
# Ctrl-C stops both. Usage: ./start.sh PORT (build first: see README.md).
set -eu
root=$(cd "$(dirname "$0")" && pwd)
port=${1:?usage: start.sh PORT}
db="$root/$(sed -n 's/.*key="DatabaseFile" value="\([^"]*\)".*/\1/p' "$root/web.config")"
[ -f "$db" ] || sqlite3 "$db" < "$root/schema.sql"
run=$(mktemp -d)
chmod 711 "$run" # nginx's workers, as nobody when started as root, reach their temp folders
cat > "$run/nginx.conf" <<CONF
daemon off;
pid $run/nginx.pid;
error_log $run/error.log;
events {}
http {
  access_log off;
  client_body_temp_path $run/body; fastcgi_temp_path $run/fastcgi; proxy_temp_path $run/proxy;
  uwsgi_temp_path $run/uwsgi; scgi_temp_path $run/scgi;
  server {
    listen 127.0.0.1:$port;
    root $root;
    location / {
      fastcgi_pass 127.0.0.1:$((port + 1));
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
    }
  }
}
CONF
fastcgi-mono-server4 /applications=/:"$root" /socket=tcp:127.0.0.1:$((port + 1)) &
mono_pid=$!
nginx -c "$run/nginx.conf" &
nginx_pid=$!
trap 'kill $mono_pid $nginx_pid 2>/dev/null; rm -rf "$run"' EXIT
trap 'exit 0' INT TERM
echo "resumen_bc: http://127.0.0.1:$port/resumen_bc.aspx"
wait
