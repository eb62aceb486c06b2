#!/usr/bin/env bash
# Stand-in for a GSM module plugged in over USB: its AT port is a pseudo-terminal (socat) linked as
# /dev/ttyUSBgsm<n> (a name Mono's SerialPort.GetPortNames lists; needs root), answered by modem.py, and
# the module is announced to the WMI stand-in (stubs/System.Management) as the Plug and Play entity
# "Stand-in USB AT Port (/dev/ttyUSBgsm<n>)": one file in $WMI_PNP_DIR (default <temp>/wmi-pnp), removed
# when the module is unplugged (the script ends on TERM or INT).
#   gsm-modem.sh <n> <imsi> <iccid> <imei> [<network status 0..5>]
set -eu
n=$1; shift
dir="${WMI_PNP_DIR:-${TMPDIR:-/tmp}/wmi-pnp}"
port=/dev/ttyUSBgsm$n
here="$(cd "$(dirname "$0")" && pwd)"
mkdir -p "$dir"
socat PTY,link="$port",raw,echo=0 EXEC:"python3 -u $here/modem.py $*" &
pid=$!
trap 'kill $pid 2>/dev/null; rm -f "$dir/gsm$n" "$port"' EXIT TERM INT
for i in $(seq 50); do [ -e "$port" ] && break; sleep 0.1; done
echo "Stand-in USB AT Port ($port)" > "$dir/gsm$n"
wait $pid
