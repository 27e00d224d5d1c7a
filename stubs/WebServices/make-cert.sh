#!/usr/bin/env bash
# Crea (una volta) il certificato HTTPS dello stand-in dei servizi web per 127.0.0.1 e localhost,
# firmato da una piccola CA locale, e rende la CA attendibile per il sistema (update-ca-certificates)
# e per Mono (cert-sync); il nome DNS 127.0.0.1 serve a Mono, che non confronta i SAN di tipo IP.
# Idempotente: ripetuto, riusa i file esistenti e rinnova solo la fiducia.
#   bash stubs/WebServices/make-cert.sh [CARTELLA]     (predefinita: stubs/WebServices/cert)
# Scrive in CARTELLA: ca.pem, ca.key, server.pem, server.key (server.pem e server.key vanno
# passati allo stand-in con --cert e --key).
set -euo pipefail
dir=${1:-"$(cd "$(dirname "$0")" && pwd)/cert"}
mkdir -p "$dir"
cd "$dir"

if [ ! -s ca.pem ] || [ ! -s ca.key ]; then
  openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -sha256 \
    -subj "/CN=Enterprise WebServices stand-in CA $(date +%s%N)" \
    -addext "basicConstraints=critical,CA:TRUE" -addext "keyUsage=critical,keyCertSign,cRLSign" \
    -keyout ca.key -out ca.pem 2>/dev/null
  rm -f server.pem server.key
fi

if [ ! -s server.pem ] || [ ! -s server.key ] || ! openssl x509 -checkend 86400 -noout -in server.pem >/dev/null; then
  openssl req -newkey rsa:2048 -nodes -sha256 -subj "/CN=localhost" -keyout server.key -out server.csr 2>/dev/null
  printf '%s\n' "basicConstraints=CA:FALSE" "keyUsage=critical,digitalSignature,keyEncipherment" \
    "extendedKeyUsage=serverAuth" "subjectAltName=IP:127.0.0.1,DNS:127.0.0.1,DNS:localhost" > server.ext
  openssl x509 -req -in server.csr -CA ca.pem -CAkey ca.key -CAcreateserial -days 825 -sha256 \
    -extfile server.ext -out server.pem 2>/dev/null
  rm -f server.csr server.ext ca.srl
fi
chmod 600 ca.key server.key

# Fiducia: archivio del sistema e, da questo, quello di Mono. Il nome della CA cambia a ogni creazione,
# cosi' una CA di una copia precedente (stesso hash) non prende il suo posto negli archivi.
target=/usr/local/share/ca-certificates/enterprise-webservices-ca-$(openssl x509 -noout -hash -in ca.pem).crt
if ! cmp -s ca.pem "$target"; then
  mkdir -p "$(dirname "$target")"
  cp ca.pem "$target"
  update-ca-certificates >/dev/null 2>&1
fi
if command -v cert-sync >/dev/null; then
  cert-sync --quiet /etc/ssl/certs/ca-certificates.crt >/dev/null 2>&1 || cert-sync /etc/ssl/certs/ca-certificates.crt >/dev/null
fi
echo "$dir/server.pem $dir/server.key"
