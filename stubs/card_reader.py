#!/usr/bin/env python3
"""Stand-in for the 125 kHz USB card reader (the device is not here).

Usage: card_reader.py PATH [CODE]
Makes a pseudo-terminal reachable at PATH (a link to it). Given CODE, the card's ten hex digits,
it sends that card's frame every 300 ms until stopped, as the reader does while a card lies on it:
STX (0x02), the code in ASCII, two ASCII hex digits of the XOR of the five code bytes, ETX (0x03).
Given no code it sends nothing: no card on the reader.
Mono's SerialPort needs pty_modem_lines.so (LD_PRELOAD) to open it."""
import os
import signal
import sys
import time
import tty

path = sys.argv[1]
code = sys.argv[2].upper() if len(sys.argv) > 2 else ""
frame = b""
if code:
    checksum = 0
    for i in range(0, 10, 2):
        checksum ^= int(code[i:i + 2], 16)
    frame = b"\x02" + ("%s%02X" % (code, checksum)).encode("ascii") + b"\x03"

master, slave = os.openpty()
tty.setraw(slave)
if os.path.lexists(path):
    os.remove(path)
os.symlink(os.ttyname(slave), path)
signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
print("card reader on", path, "card", code or "none", flush=True)
try:
    while True:
        if frame:
            os.write(master, frame)
        time.sleep(0.3)
except KeyboardInterrupt:
    pass
finally:
    os.remove(path)
