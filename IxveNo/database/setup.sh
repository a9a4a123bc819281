#!/bin/bash
# Readies the Firebird server for IxveNo, as root: starts the server if it isn't running, sets
# SYSDBA's password to masterkey (the login the program uses), and creates ixveno500.fdb and
# associations.fdb from the schema beside this script when they are missing.
# Usage: setup.sh [data folder]   (default: IxveNo/bin/Debug/net48/data)
set -euo pipefail

here=$(cd "$(dirname "$0")" && pwd)
mkdir -p "${1:-$here/../bin/Debug/net48/data}"
data=$(cd "${1:-$here/../bin/Debug/net48/data}" && pwd)

listening() { (exec 3<>/dev/tcp/127.0.0.1/3050) 2>/dev/null; }

if ! listening; then
    /usr/sbin/fbguard -daemon -forever
    for i in $(seq 50); do listening && break; sleep 0.2; done
fi

# Debian's package makes a random password and notes it in SYSDBA.password. The security
# database can't be opened remotely, so the change goes through a throwaway database.
pwfile=/etc/firebird/3.0/SYSDBA.password
scratch=$(mktemp -u /tmp/fbsetup-XXXXXX.fdb)
changed=
for pw in masterkey $(sed -n 's/^ISC_PASSWORD="\{0,1\}\([^"]*\)"\{0,1\}$/\1/p' "$pwfile" 2>/dev/null); do
    if printf "create database '127.0.0.1:%s' user 'SYSDBA' password '%s';\nalter user SYSDBA password 'masterkey';\ndrop database;\n" \
        "$scratch" "$pw" | isql-fb -q -b >/dev/null 2>&1; then
        changed=1
        break
    fi
done
rm -f "$scratch"
if [ -z "$changed" ]; then
    echo "setup.sh: cannot log in to Firebird as SYSDBA" >&2
    exit 1
fi
if [ -f "$pwfile" ]; then
    sed -i 's/^ISC_PASSWORD=.*/ISC_PASSWORD="masterkey"/' "$pwfile"
fi

# create FILE SCHEMA: makes the database file from the schema unless it exists
create() {
    [ -e "$data/$1" ] && return 0
    if ! { echo "create database '127.0.0.1:$data/$1' user 'SYSDBA' password 'masterkey' default character set UTF8;"
           cat "$here/$2"; } | isql-fb -q -b; then
        rm -f "$data/$1"
        echo "setup.sh: could not create $data/$1" >&2
        exit 1
    fi
}

create ixveno500.fdb main.sql
create associations.fdb associations.sql
