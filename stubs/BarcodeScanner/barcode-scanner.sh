#!/usr/bin/env bash
# Stand-in for the serial barcode scanner (quabeNor.Main.SerialCommBarCode): a socat pseudo-terminal
# pair. The program opens <port> (the Settings' barcode port, saved as CommPortBarCode); a scan is a
# line written to <port>.scanner:   echo X3DEMO000001 > <port>.scanner
# The program runs with MONO_CONFIG from stubs/SerialPorts/mono-config.sh (a pseudo-terminal has no
# DTR/RTS lines). A <port> named /dev/ttyUSB<n> (root) is listed in the Settings' port list.
# Usage: barcode-scanner.sh <port>   (runs until stopped)
set -euo pipefail
exec socat pty,raw,echo=0,link="$1" pty,raw,echo=0,link="$1.scanner"
