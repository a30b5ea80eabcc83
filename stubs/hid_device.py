#!/usr/bin/env python3
"""Stand-in (not product code) for the USB-HID decoder programmer (VID 0x16D0, PID 0x0681) that
ObveZa.Programmer drives through stubs/HidLink.cs.

Listens on 127.0.0.1 (port 0x6000 + PID = 26241, or --port) for links (each program that opens
the device) and exchanges 64-byte reports. A request is [0x80|n, seq, command, arguments.., xor of bytes 0..n-1 at n]; the
answer echoes seq: [0x40|n, seq, 0, values.., xor at n]; n = 3 + number of values. Programming-track
CV commands first get the busy answer [0x43, seq, 0x10, xor]. Command bytes: 004's Requests.cs
(0x13 SUSI write, 0x21 probe, 0x22 drive telegram from the first commit; the others defined there).
0x22 to 0x26 go out without awaiting a reply and get none. ObveZa.Sound (001's MainForm) writes a
project: probe 0x21, mode 0x49, block count 0x36, then blocks 0x51 [offset (3 bytes), data..], kept
at their offsets in project. What is written is kept and read back. Each request is printed as hex.
Usage: python3 stubs/hid_device.py [--port 26241] [--version 0.44.53]
"""
import argparse, socket, threading

REPORT = 64


def frame(header, seq, *data):
    out = bytearray(REPORT)
    out[0], out[1] = header, seq
    out[2:2 + len(data)] = bytes(data)
    n = header & 63
    x = 0
    for b in out[:n]:
        x ^= b
    out[n] = x
    return bytes(out)


class Device:
    def __init__(self, version):
        self.version = version
        self.lock = threading.Lock()
        self.cvs = {1: 3, 17: 192, 18: 0, 29: 14}  # programming track and SUSI CVs
        self.main = {}                              # (format, address, cv) on the main track
        self.sx2 = {1: 3, 2: 0, 3: 0}
        self.sx1 = [3, 101]                         # basic: address byte, fields byte (5, 4, 2, as the panel starts)
        self.sx1_ext = 0
        self.feedback = {1: 30, 2: 300, 3: 75, 4: 37}
        self.project = bytearray()                  # 001's project blocks at their offsets

    def answer(self, r):
        """Returns the answer's values (ints, 16-bit ones as two; None: no answer) and whether to send busy."""
        cmd, a = r[2], r[3:(r[0] & 63)]
        w = lambda i: a[i] << 8 | a[i + 1]
        if cmd == 0x10:
            return [self.cvs.get(w(0), 0)], True
        if cmd == 0x11:
            self.cvs[w(0)] = a[2]
            return [a[2]], True
        if cmd == 0x12:
            return [self.cvs.get(w(0), 0)], False
        if cmd == 0x13:
            self.cvs[w(0)] = a[2]
            return [a[2]], False
        if cmd == 0x14:
            return [self.main.get((a[0], w(1), w(3)), 0)], False
        if cmd == 0x15:
            self.main[(a[0], w(1), w(3))] = a[5]
            return [a[5]], False
        if cmd == 0x16:
            return list(self.sx1), False
        if cmd == 0x17:
            self.sx1 = [a[0], a[1]]
            return [a[0]], False
        if cmd == 0x18:
            return [0, self.sx1_ext], False
        if cmd == 0x19:
            self.sx1_ext = a[0]
            return [a[0]], False
        if cmd == 0x1A:
            return [self.sx2.get(w(0), 0)], False
        if cmd == 0x1B:
            self.sx2[w(0)] = a[2]
            return [a[2]], False
        if cmd == 0x1C:
            if self.cvs.get(29, 0) & 32:
                address = 0x8000 | (self.cvs.get(17, 0) & 63) << 8 | self.cvs.get(18, 0)
            else:
                address = self.cvs.get(1, 0) & 127
            return [address >> 8, address & 255], False
        if cmd == 0x1D:
            value = self.feedback.get(a[0], 0)
            return ([value >> 8, value & 255] if a[0] == 2 else [value]), False
        if cmd == 0x27:
            return list(self.version), False
        if 0x22 <= cmd <= 0x26:
            return None, False     # drive, debug, registers, state, outputs: no reply awaited
        if cmd == 0x51:
            offset, block = a[0] << 16 | a[1] << 8 | a[2], a[3:]
            self.project.extend(bytes(max(0, offset + len(block) - len(self.project))))
            self.project[offset:offset + len(block)] = block
        return [0], False          # probe, 001's mode, count and blocks


def main():
    ap = argparse.ArgumentParser()
    ap.add_argument('--port', type=int, default=0x6000 + 0x0681)
    ap.add_argument('--version', default='0.44.53')
    args = ap.parse_args()
    device = Device([int(p) for p in args.version.split('.')])
    server = socket.socket()
    server.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
    server.bind(('127.0.0.1', args.port))
    server.listen(8)
    while True:
        link, _ = server.accept()
        threading.Thread(target=serve, args=(device, link), daemon=True).start()


def serve(device, link):
    buf = b''
    while True:
        data = link.recv(REPORT)
        if not data:
            break
        buf += data
        while len(buf) >= REPORT:
            r, buf = buf[:REPORT], buf[REPORT:]
            n = r[0] & 63
            x = 0
            for b in r[:n]:
                x ^= b
            print(r[:n + 1].hex(), flush=True)
            if x != r[n] or n < 3:
                continue
            with device.lock:
                values, busy = device.answer(r)
            if values is None:
                continue
            if busy:
                link.sendall(frame(0x43, r[1], 0x10))
            link.sendall(frame(0x40 | (3 + len(values)), r[1], 0, *values))
    link.close()


if __name__ == '__main__':
    main()
