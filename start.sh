#!/bin/bash
# Builds the site and serves it at http://127.0.0.1:8080/ until stopped; stopping it stops both servers.
cd "$(dirname "$0")" && dotnet build src || exit 1
fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:9000 & fastcgi=$!
nginx -p "$PWD" -c nginx.conf & web=$!
trap 'kill $fastcgi $web' EXIT
wait -n
