#!/usr/bin/env python3
"""Writes a blank (fully transparent) 16x16 32-bit icon, the placeholder of icon art that was not shipped.
Usage: make_blank_ico.py <out.ico> ..."""
import struct, sys

def blank_ico():
    w = h = 16
    xor = b'\x00' * (w * h * 4)
    and_mask = b'\x00' * (((w + 31) // 32) * 4 * h)
    header = struct.pack('<IiiHHIIiiII', 40, w, h * 2, 1, 32, 0, len(xor) + len(and_mask), 0, 0, 0, 0)
    image = header + xor + and_mask
    return struct.pack('<HHH', 0, 1, 1) + struct.pack('<BBBBHHII', w, h, 0, 0, 1, 32, len(image), 22) + image

for path in sys.argv[1:]:
    open(path, 'wb').write(blank_ico())
