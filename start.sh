#!/usr/bin/env bash
# Usage: start.sh [web root] [port]
set -e
root=$(realpath "${1:-$(dirname "$0")/src}")
port=${2:-8080}
packages="mono-devel mono-fastcgi-server4 libmono-sqlite4.0-cil nginx-light sqlite3"
dpkg -s $packages >/dev/null 2>&1 || { apt-get update && DEBIAN_FRONTEND=noninteractive apt-get install -y $packages; }
[ -f $root/App_Data/grievance.sqlite ] || sqlite3 $root/App_Data/grievance.sqlite < $root/App_Data/schema.sql
run=$(mktemp -d)
cat > $run/nginx.conf <<CONF
daemon off;
user www-data;
pid $run/nginx.pid;
events {}
http {
  server {
    listen 127.0.0.1:$port;
    root $root;
    location / {
      include /etc/nginx/fastcgi_params;
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_param PATH_INFO "";
      fastcgi_pass 127.0.0.1:$((port + 1000));
    }
  }
}
CONF
trap 'kill $(jobs -p); rm -rf $run' EXIT
trap exit INT TERM
fastcgi-mono-server4 /applications=/:$root /socket=tcp:127.0.0.1:$((port + 1000)) &
nginx -c $run/nginx.conf &
wait
