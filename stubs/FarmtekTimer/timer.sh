#!/usr/bin/env bash
# Stands in for the Farmtek electric timer on a serial port.
#
#   timer.sh [-p SECONDS] PORT [TIME...]
#
# Makes a serial port pair (socat's pty pair) and links the program's end to /dev/ttyIX<PORT>,
# the name FarmtekTimer opens for port number PORT (globalSettings.timerPort). The timer's end
# stays open while the stand-in runs (lines written through an end opened per event come late).
# It sends the timer's events in the format FarmtekTimer reads, one per line ending in CR LF:
#   S          the start eye was tripped
#   T 12.345   the stop eye was tripped, with the run's time in seconds
# Each TIME on the command line is a run: S, a pause (-p, default 1 second), then T TIME.
# Then it reads commands from standard input, one per line, until it ends or says quit:
#   run TIME   (or just TIME)  a run as above
#   start                      S only
#   stop TIME                  T TIME only
# It prints "ready /dev/ttyIX<PORT>" when the port is there and "sent <line>" for each event.
# Needs socat; /dev needs root (or a writable /dev).
set -euo pipefail
pause=1
if [ "${1:-}" = "-p" ]; then pause=$2; shift 2; fi
port=${1:?usage: timer.sh [-p SECONDS] PORT [TIME...]}
shift
link=/dev/ttyIX$port
dir=$(mktemp -d)
timer_end=$dir/timer

socat pty,raw,echo=0,link="$link" pty,raw,echo=0,link="$timer_end" &
socat_pid=$!
cleanup() {
  exec 3>&- 2>/dev/null || true
  kill "$socat_pid" 2>/dev/null || true
  wait "$socat_pid" 2>/dev/null || true
  rm -rf "$dir"
}
trap cleanup EXIT
trap 'exit 0' INT TERM

for i in $(seq 1 100); do [ -e "$link" ] && [ -e "$timer_end" ] && break; sleep 0.05; done
[ -e "$link" ] || { echo "socat made no $link" >&2; exit 1; }
exec 3>"$timer_end"
echo "ready $link"

send() {
  printf '%s\r\n' "$1" >&3
  echo "sent $1"
}
run() {
  send S
  sleep "$pause"
  send "T $1"
}

for t in "$@"; do run "$t"; done
while read -r cmd arg _; do
  case "$cmd" in
    run) run "$arg" ;;
    start) send S ;;
    stop) send "T $arg" ;;
    quit) break ;;
    "") ;;
    *) run "$cmd" ;;
  esac
done
