#!/usr/bin/env bash
# mvcForumapp's set-up, build, tests and start (README.md):
#   bash site.sh test    installs what is missing, sets up MariaDB, builds, and runs the tests against the started site
#   bash site.sh start   the same set-up and build, then serves http://localhost:8080 in the foreground
set -euo pipefail
cd "$(dirname "$0")"
root=$PWD

setup() {
    packages="mono-complete mono-fastcgi-server4 nginx mariadb-server curl"
    if ! dpkg -s $packages >/dev/null 2>&1; then
        apt-get update
        DEBIAN_FRONTEND=noninteractive apt-get install -y $packages
    fi
    service mariadb status >/dev/null || service mariadb start
    mariadb -e "CREATE DATABASE IF NOT EXISTS newForumDB;
        CREATE USER IF NOT EXISTS 'newforum'@'localhost' IDENTIFIED BY 'newforum';
        GRANT ALL ON newForumDB.* TO 'newforum'@'localhost';"
    mariadb newForumDB < src/App_Data/newForumDB.sql
    dotnet build src
}

serve() {
    sed "s|@SITE@|$root/src|" host/nginx.conf > /tmp/mvcforumapp-nginx.conf
    fastcgi-mono-server4 /applications=/:"$root/src" /socket=tcp:127.0.0.1:9000 &
    site=$!
    nginx -c /tmp/mvcforumapp-nginx.conf
    trap 'nginx -c /tmp/mvcforumapp-nginx.conf -s stop; kill $site' EXIT
}

case "${1:-}" in
    test)
        setup
        serve
        # the first request compiles the site
        curl -s --retry 30 --retry-connrefused --retry-delay 2 --max-time 120 http://localhost:8080/Login/Login > /dev/null
        dotnet test tests
        ;;
    start)
        setup
        serve
        echo "mvcForumapp is on http://localhost:8080 (Ctrl-C stops it)"
        wait $site
        ;;
    *)
        echo "usage: bash site.sh test|start" >&2
        exit 2
        ;;
esac
