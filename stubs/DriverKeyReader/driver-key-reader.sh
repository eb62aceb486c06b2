#!/usr/bin/env bash
# Stand-in for the driver-key reader on a serial port: a pseudo-terminal (socat) linked at <port> (the
# path the Driver ID settings' COM port names), answered by reader.py holding the key <id> (none when
# left out); the LED and buzzer commands it gets are appended to <temp>/driver-key-reader-<port's name>.log
# (beside the port's link, in /dev, quabeNor would list the log among the serial ports).
#   driver-key-reader.sh <port> [<id>]
set -eu
port=$1; shift
here="$(cd "$(dirname "$0")" && pwd)"
log="${TMPDIR:-/tmp}/driver-key-reader-$(basename "$port").log"
socat PTY,link="$port",raw,echo=0 EXEC:"python3 -u $here/reader.py $*" 2>>"$log" &
pid=$!
trap 'kill $pid 2>/dev/null; rm -f "$port"' EXIT TERM INT
wait $pid
