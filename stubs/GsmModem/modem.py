#!/usr/bin/env python3
# Stand-in for the GSM module's modem (its "USB AT Port"): answers the AT commands that
# quabeNor.Gsm.SerialComm sends, one a line, on stdin/stdout (socat joins them to a pseudo-terminal),
# echoing the command first as a modem does. Its identity comes from the arguments:
#   modem.py <imsi> <iccid> <imei> [<network status 0..5>]
import sys

imsi, iccid, imei = sys.argv[1:4]
creg = sys.argv[4] if len(sys.argv) > 4 else "1"
answers = {
    "AT+CIMI": imsi,
    "AT+QCCID": "+QCCID: " + iccid,
    "AT+GSN": imei,
    "AT+CREG?": "+CREG: 0," + creg,
}
line = ""
while True:
    c = sys.stdin.read(1)
    if c == "":
        break
    if c not in "\r\n":
        line += c
        continue
    command = line.strip().upper()
    line = ""
    if not command:
        continue
    if command in answers:
        reply = command + "\r\r\n" + answers[command] + "\r\n\r\nOK\r\n"
    elif command == "AT":
        reply = "AT\r\r\nOK\r\n"
    else:
        reply = command + "\r\r\nERROR\r\n"
    sys.stdout.write(reply)
    sys.stdout.flush()
