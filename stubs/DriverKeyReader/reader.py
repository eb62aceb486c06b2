#!/usr/bin/env python3
# Stand-in for the driver-key reader (its serial port): reads quabeNor.DriverKey.StandardCommands bytes
# on stdin (socat joins it to a pseudo-terminal), answers each with ack (0x00) and request_id with the
# key held on it, its ID as text ended by CR LF. The LED and buzzer states go to stderr, one a line.
#   reader.py [<driver key ID held on the reader>]
import sys

key = sys.argv[1] if len(sys.argv) > 1 else ""
names = {0x00: "ack", 0x01: "set_annoying", 0x02: "clr_annoying", 0x03: "request_id", 0x04: "alarm_buzzer",
         0x05: "led_on", 0x06: "led_off", 0x07: "buzzer_on", 0x08: "buzzer_off", 0x09: "reset_buffer",
         0x10: "version", 0x11: "led_flash_on", 0x12: "led_flash_off"}
stdin, stdout = sys.stdin.buffer, sys.stdout.buffer
while True:
    b = stdin.read(1)
    if not b:
        break
    command = names.get(b[0])
    if command is None:
        stdout.write(b"\x15")  # not a command: no ack
    else:
        stdout.write(b"\x00")
        if command == "request_id" and key:
            stdout.write(key.encode() + b"\r\n")
        elif command == "version":
            stdout.write(b"1.0\r\n")
        if command.startswith(("led", "buzzer", "alarm")):
            sys.stderr.write(command + "\n")
            sys.stderr.flush()
    stdout.flush()
