#!/usr/bin/env bash
# Starts IxveNo as its user runs it: builds it when needed, readies the database server and files,
# then runs the program from its folder (under Xvfb when there is no display).
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
bin=$here/bin/Debug/net48
[ -f "$bin/IxveNo.exe" ] || dotnet build "$here/IxveNo.csproj"
"$here/database/setup.sh" "$bin/data"
export MONO_IOMAP=all
cd "$bin"
if [ -n "${DISPLAY:-}" ]; then
  exec mono IxveNo.exe "$@"
else
  exec xvfb-run -a -s "-screen 0 1280x1024x24" mono IxveNo.exe "$@"
fi
