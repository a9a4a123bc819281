#!/usr/bin/env bash
# Starts IxveNo as its user runs it: builds it when needed, readies the database server and files,
# then runs the program from its folder (under Xvfb when there is no display).
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
bin=$here/bin/Debug/net48
[ -f "$bin/IxveNo.exe" ] || dotnet build "$here/IxveNo.csproj"
"$here/database/setup.sh" "$bin/data"
"$here/../stubs/Printer/setup.sh"
# The stand-in for the web hosts, on a fixed local port, holding this program as the latest version;
# it stops when the program exits.
web=$here/../stubs/WebHosts
[ -f "$web/bin/Debug/net48/WebHosts.exe" ] || dotnet build "$web/WebHosts.csproj"
"$web/setup.sh" "$bin/webhosts"
mkdir -p "$bin/webhosts/software/v6" && cp -n "$bin/IxveNo.exe" "$bin/webhosts/software/v6/ixveno.exe"
mono "$web/bin/Debug/net48/WebHosts.exe" --port 8631 --store "$bin/webhosts" >> "$bin/webhosts/server.log" 2>&1 &
webpid=$!
trap 'kill $webpid 2>/dev/null' EXIT
export http_proxy=http://127.0.0.1:8631 no_proxy=127.0.0.1,localhost
export MONO_IOMAP=all
cd "$bin"
if [ -n "${DISPLAY:-}" ]; then
  mono IxveNo.exe "$@"
else
  xvfb-run -a -s "-screen 0 1280x1024x24" mono IxveNo.exe "$@"
fi
