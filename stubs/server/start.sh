#!/bin/sh
# Starts the stand-in for the dictionary site (site.example) and the Yandex translate API
# (translate.yandex.net): server.py, an HTTP proxy on 127.0.0.1, run in the background.
# Makes a test CA and a certificate for translate.yandex.net in certs/ if missing and adds the CA
# to the machine's trust and Mono's (needs root). Prints only the export line on stdout, so
#   eval "$(sh stubs/server/start.sh [port])"
# sets http_proxy/https_proxy for the program. Stop it with: kill "$(cat stubs/server/server.pid)"
set -e
cd "$(dirname "$0")"
PORT=${1:-8765}
mkdir -p certs
if [ ! -f certs/server.pem ]; then
  openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=Stand-in test CA" \
    -keyout certs/ca.key -out certs/ca.crt 2>/dev/null
  openssl req -newkey rsa:2048 -nodes -subj "/CN=translate.yandex.net" \
    -keyout certs/server.key -out certs/server.csr 2>/dev/null
  echo "subjectAltName=DNS:translate.yandex.net" > certs/ext
  openssl x509 -req -in certs/server.csr -CA certs/ca.crt -CAkey certs/ca.key -CAcreateserial \
    -days 3650 -extfile certs/ext -out certs/server.pem 2>/dev/null
fi
cp certs/ca.crt /usr/local/share/ca-certificates/stand-in-test-ca.crt
update-ca-certificates >/dev/null 2>&1
if command -v cert-sync >/dev/null; then cert-sync /etc/ssl/certs/ca-certificates.crt >/dev/null; fi
python3 server.py "$PORT" >server.log 2>&1 &
PID=$!
for i in 1 2 3 4 5 6 7 8 9 10 11 12 13 14 15 16 17 18 19 20; do
  grep -q listening server.log && break
  kill -0 $PID 2>/dev/null || break
  sleep 0.2
done
grep -q listening server.log || { cat server.log >&2; exit 1; }
echo $PID >server.pid
echo "export http_proxy=http://127.0.0.1:$PORT https_proxy=http://127.0.0.1:$PORT"
