#!/usr/bin/env bash
# Stand-in for a serial port's modem lines: the devices' stand-ins answer on pseudo-terminals
# (socat), and Mono's SerialPort fails to open a pseudo-terminal when it sets DTR/RTS (a tty
# without modem lines). This writes Mono's own config with that one call (MonoPosixHelper's
# set_signal) answered by isatty, and prints its path for MONO_CONFIG:
#   export MONO_CONFIG=$(bash stubs/SerialPorts/mono-config.sh)
set -eu
out="${TMPDIR:-/tmp}/mono-config-pty"
sed 's#^\(\s*\)<dllmap dll="MonoPosixHelper" target="\([^"]*\)" os="!windows" />#\1<dllmap dll="MonoPosixHelper" target="\2" os="!windows">\n\1\t<dllentry dll="libMonoPosixHelper.so" name="set_signal" target="isatty"/>\n\1</dllmap>#' /etc/mono/config > "$out"
grep -q 'name="set_signal"' "$out"
echo "$out"
