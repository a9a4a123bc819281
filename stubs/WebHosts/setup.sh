#!/bin/bash
# Readies the stand-in for the web hosts (WebHosts.exe):
#  - makes a stand-in certificate authority and a certificate (host.pfx) for each https host the
#    program calls, when missing, in ${XDG_DATA_HOME:-~/.local/share}/ixveno-webhosts (outside git),
#    and adds the authority to Mono's trust for this user (cert-sync --user);
#  - with a store folder given, makes the ALLANIX database it serves (downloads/allanix.fdb) from
#    the program's shipped schema when missing (the Firebird server must be running:
#    IxveNo/database/setup.sh starts it).
# Usage: setup.sh [store folder]
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
certs=${XDG_DATA_HOME:-$HOME/.local/share}/ixveno-webhosts
https_hosts="www.textapi.example www.updates.example"
mkdir -p "$certs"

if [ ! -f "$certs/ca.crt" ]; then
    openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -sha256 -subj "/CN=IxveNo web hosts stand-in CA" \
        -addext "basicConstraints=critical,CA:TRUE" -addext "keyUsage=critical,keyCertSign,cRLSign" \
        -keyout "$certs/ca.key" -out "$certs/ca.crt" 2>/dev/null
    rm -f "$certs"/*.pfx
fi
for host in $https_hosts; do
    [ -f "$certs/$host.pfx" ] && continue
    openssl req -newkey rsa:2048 -nodes -subj "/CN=$host" -keyout "$certs/$host.key" -out "$certs/$host.csr" 2>/dev/null
    printf "subjectAltName=DNS:%s\nbasicConstraints=CA:FALSE\nkeyUsage=digitalSignature,keyEncipherment\nextendedKeyUsage=serverAuth\n" "$host" > "$certs/$host.ext"
    openssl x509 -req -in "$certs/$host.csr" -CA "$certs/ca.crt" -CAkey "$certs/ca.key" -CAcreateserial -days 825 -sha256 \
        -extfile "$certs/$host.ext" -out "$certs/$host.crt" 2>/dev/null
    # Mono reads PKCS#12 with the older algorithms only.
    openssl pkcs12 -export -passout pass: -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1 \
        -inkey "$certs/$host.key" -in "$certs/$host.crt" -certfile "$certs/ca.crt" -out "$certs/$host.pfx"
    rm -f "$certs/$host.csr" "$certs/$host.ext"
done
# cert-sync adds what is missing and leaves the rest.
cert-sync --quiet --user "$certs/ca.crt" >/dev/null

if [ -n "${1:-}" ]; then
    mkdir -p "$1/downloads"
    fdb=$(cd "$1/downloads" && pwd)/allanix.fdb
    if [ ! -e "$fdb" ]; then
        if ! { echo "create database '127.0.0.1:$fdb' user 'SYSDBA' password 'masterkey' default character set UTF8;"
               cat "$here/../../IxveNo/database/main.sql"; } | isql-fb -q -b; then
            rm -f "$fdb"
            echo "webhosts setup: could not create $fdb" >&2
            exit 1
        fi
    fi
fi
