#!/usr/bin/env bash
# Stand-in for the serial barcode scanner (quabeNor.Main.SerialCommBarCode): a socat pseudo-terminal
# pair. The program opens <port> (the Settings' barcode port, saved as CommPortBarCode); a scan is a
# line written to <port>.scanner:   echo X3DEMO000001 > <port>.scanner
# Mono's SerialPort can't set a pseudo-terminal's DTR/RTS lines (the ioctl fails), so the program is
# started with the Mono config written to <port>.mono-config, which maps MonoPosixHelper's set_signal
# to isatty:   MONO_CONFIG=<port>.mono-config mono quabeNor.exe
# A <port> named /dev/ttyUSB<n> (root) is listed in the Settings' port list.
# Usage: barcode-scanner.sh <port>   (runs until stopped)
set -euo pipefail
port="$1"
sed 's|</configuration>|<dllmap dll="MonoPosixHelper"><dllentry dll="libMonoPosixHelper.so" name="set_signal" target="isatty"/></dllmap>\n</configuration>|' \
  /etc/mono/config > "$port.mono-config"
exec socat pty,raw,echo=0,link="$port" pty,raw,echo=0,link="$port.scanner"
