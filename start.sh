#!/usr/bin/env bash
# Builds the site and the controls' stand-in (stubs/), then serves the site on 127.0.0.1:$PORT
# (8080 by default): fastcgi-mono-server4 on the next port, behind nginx. Runs until stopped.
set -eu
cd "$(dirname "$0")"
root=$PWD
port=${PORT:-8080}
dotnet build -nologo -v q 002_MultiSampleTinyASPNET2013/src/MultiSampleTinyASPNET2013.csproj >&2
gcc -shared -fPIC -O2 -o stubs/libole32.so stubs/ole32.c
export LD_LIBRARY_PATH=$root/stubs${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}
export LOCKS_FILE=${LOCKS_FILE:-$root/stubs/locks.txt}
run=$(mktemp -d)
chmod 755 "$run"
trap 'kill $(jobs -p) 2>/dev/null; wait; rm -rf "$run"' EXIT
trap 'exit 0' INT TERM
cat > "$run/nginx.conf" <<CONF
daemon off;
pid $run/nginx.pid;
events {}
http {
    access_log off;
    client_body_temp_path $run/body;
    fastcgi_temp_path $run/fastcgi;
    server {
        listen 127.0.0.1:$port;
        root $root/002_MultiSampleTinyASPNET2013/src;
        location / {
            include /etc/nginx/fastcgi.conf;
            fastcgi_pass 127.0.0.1:$((port + 1));
        }
    }
}
CONF
fastcgi-mono-server4 /applications=/:"$root/002_MultiSampleTinyASPNET2013/src" /socket=tcp:127.0.0.1:$((port + 1)) &
nginx -e stderr -p "$run" -c "$run/nginx.conf" &
echo "http://127.0.0.1:$port/Multi.aspx"
wait
