#!/usr/bin/env bash
# Builds the site if needed and serves it at http://127.0.0.1:$PORT/ (8080 by default) through
# nginx and Mono's FastCGI server, until stopped; stopping this script stops both.
set -eu
here=$(cd "$(dirname "$0")" && pwd)
site=$here/WizardTypeUITwo
PORT=${PORT:-8080}
FASTCGI_PORT=${FASTCGI_PORT:-$((PORT + 1))}

dotnet build "$site/WizardTypeUITwo.csproj" -nologo -v q
mkdir -p "$site/App_Data"
[ -f "$site/App_Data/aspnetdb.sqlite" ] || sqlite3 "$site/App_Data/aspnetdb.sqlite" < "$here/aspnetdb.sql"

run=$(mktemp -d)
cat > "$run/nginx.conf" <<CONF
daemon off;
pid $run/nginx.pid;
error_log $run/error.log;
events {}
http {
    access_log off;
    client_body_temp_path $run/body;
    fastcgi_temp_path $run/fastcgi;
    server {
        listen 127.0.0.1:$PORT;
        root $site;
        location / {
            fastcgi_pass 127.0.0.1:$FASTCGI_PORT;
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
        }
    }
}
CONF

trap 'kill $(jobs -p) 2>/dev/null; wait; rm -rf "$run"' EXIT
trap 'exit 0' INT TERM
fastcgi-mono-server4 /applications=/:"$site" /socket=tcp:127.0.0.1:$FASTCGI_PORT &
nginx -c "$run/nginx.conf" &
echo "Serving http://127.0.0.1:$PORT/"
wait -n
