#!/usr/bin/env bash
# Builds the pay type site and starts, on 127.0.0.1, MariaDB (data in .run/mariadb, made from
# App_Data/schema.sql on first start), fastcgi-mono-server4 (Mono's ASP.NET) and nginx in front of it.
# `./start.sh stop` stops what it started, by the process ids kept in .run/.
set -e
ROOT=$(cd "$(dirname "$0")" && pwd)
SITE=$ROOT/src/web20/web20/WEB20_Committ_Work_backup/web20/web20
RUN=$ROOT/.run
ME=$(id -un)
DB=(mariadb --no-defaults -S "$RUN/mariadb.sock" -u "$ME")

stop() {
  for p in nginx fastcgi mariadb; do
    if [ -f "$RUN/$p.pid" ]; then
      pid=$(cat "$RUN/$p.pid")
      kill "$pid" 2>/dev/null || true
      while kill -0 "$pid" 2>/dev/null; do sleep 0.2; done
      rm -f "$RUN/$p.pid"
    fi
  done
}

if [ "${1:-}" = stop ]; then stop; exit 0; fi
stop
mkdir -p "$RUN"
dotnet build "$SITE/web20.csproj" -nologo -v q

AS=(); [ "$(id -u)" = 0 ] && AS=(--user=root)
NEW=0
if [ ! -d "$RUN/mariadb" ]; then
  mariadb-install-db --no-defaults --datadir="$RUN/mariadb" --lower-case-table-names=1 "${AS[@]}" > "$RUN/mariadb-install.log"
  NEW=1
fi
mariadbd --no-defaults --datadir="$RUN/mariadb" --socket="$RUN/mariadb.sock" --pid-file="$RUN/mariadb.pid" \
  --bind-address=127.0.0.1 --port=3306 --skip-name-resolve --lower-case-table-names=1 \
  --log-error="$RUN/mariadb.log" "${AS[@]}" &
for i in $(seq 60); do "${DB[@]}" -e "SELECT 1" > /dev/null 2>&1 && break; sleep 0.5; done
if [ $NEW = 1 ]; then
  "${DB[@]}" -e "CREATE DATABASE web20; CREATE USER 'web20'@'127.0.0.1' IDENTIFIED BY 'web20'; GRANT ALL ON web20.* TO 'web20'@'127.0.0.1';"
  "${DB[@]}" web20 < "$SITE/App_Data/schema.sql"
fi

fastcgi-mono-server4 /applications=/:"$SITE" /socket=tcp:127.0.0.1:9000 /logfile="$RUN/fastcgi.log" > "$RUN/fastcgi.out" 2>&1 &
echo $! > "$RUN/fastcgi.pid"

cat > "$RUN/nginx.conf" <<CONF
pid $RUN/nginx.pid;
error_log $RUN/nginx.log;
events {}
http {
  access_log off;
  client_body_temp_path $RUN/nginx-body;
  server {
    listen 127.0.0.1:8080;
    root $SITE;
    location / {
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_pass 127.0.0.1:9000;
    }
  }
}
CONF
nginx -p "$RUN" -c "$RUN/nginx.conf" -e "$RUN/nginx.log"

URL=http://127.0.0.1:8080/Preferences/edit_paymenttype.aspx?action=add
for i in $(seq 120); do curl -sf -o /dev/null "$URL" && break; sleep 1; done
echo "$URL"
