#!/usr/bin/env bash
# PCTable_Poliza: build, start (PostgreSQL, fastcgi-mono-server4 behind nginx) and test.
#   bash run.sh start   builds and starts the program on http://127.0.0.1:$PORT/pctable_poliza.aspx
#   bash run.sh test    the same, then runs the tests against it
set -euo pipefail
cd "$(dirname "$0")"
ROOT=$(pwd)
PORT=${PORT:-8080}
FASTCGI_PORT=${FASTCGI_PORT:-9000}
RUN=$ROOT/.run

build() {
  dotnet build src/pctable_poliza.csproj -nologo -v q
  cp stubs/gxgral.js web/
}

database() {
  local version
  version=$(pg_lsclusters -h | awk 'NR==1 {print $1}')
  pg_ctlcluster "$version" main start 2>/dev/null || true
  until runuser -u postgres -- psql -qtAc 'SELECT 1' >/dev/null 2>&1; do sleep 1; done
  if [ -z "$(runuser -u postgres -- psql -qtAc "SELECT 1 FROM pg_roles WHERE rolname='pctable_poliza'")" ]; then
    runuser -u postgres -- psql -qc "CREATE ROLE pctable_poliza LOGIN PASSWORD 'pctable_poliza'"
  fi
  if [ -z "$(runuser -u postgres -- psql -qtAc "SELECT 1 FROM pg_database WHERE datname='sc3'")" ]; then
    runuser -u postgres -- psql -qc "CREATE DATABASE sc3 OWNER pctable_poliza"
  fi
  PGPASSWORD=pctable_poliza psql -q -h localhost -U pctable_poliza -d sc3 -f src/PCTABLE_POLIZA.sql
}

serve() {
  mkdir -p "$RUN/tmp"
  [ -f "$RUN/nginx.pid" ] && kill "$(cat "$RUN/nginx.pid")" 2>/dev/null || true
  [ -f "$RUN/fastcgi.pid" ] && kill "$(cat "$RUN/fastcgi.pid")" 2>/dev/null || true
  sleep 1
  nohup fastcgi-mono-server4 /applications=/:"$ROOT/web" /socket=tcp:127.0.0.1:$FASTCGI_PORT > "$RUN/fastcgi.log" 2>&1 &
  echo $! > "$RUN/fastcgi.pid"
  cat > "$RUN/nginx.conf" <<CONF
worker_processes 1;
pid $RUN/nginx.pid;
error_log $RUN/nginx-error.log;
events {}
http {
  access_log off;
  client_body_temp_path $RUN/tmp;
  fastcgi_temp_path $RUN/tmp;
  server {
    listen 127.0.0.1:$PORT;
    location / {
      root $ROOT/web;
      include /etc/nginx/fastcgi_params;
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_param PATH_INFO "";
      fastcgi_pass 127.0.0.1:$FASTCGI_PORT;
    }
  }
}
CONF
  nginx -c "$RUN/nginx.conf"
  for _ in $(seq 60); do
    curl -fs -o /dev/null "http://127.0.0.1:$PORT/pctable_poliza.aspx" && { echo "PCTable_Poliza: http://127.0.0.1:$PORT/pctable_poliza.aspx"; return; }
    sleep 2
  done
  echo "PCTable_Poliza did not start: see $RUN/fastcgi.log" >&2
  exit 1
}

case "${1:-start}" in
  start) build; database; serve ;;
  test) build; database; serve; PCTABLE_POLIZA_URL="http://127.0.0.1:$PORT/pctable_poliza.aspx" dotnet test tests/pctable_poliza.Tests.csproj -nologo ;;
  *) echo "usage: bash run.sh start|test" >&2; exit 2 ;;
esac
