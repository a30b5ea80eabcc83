#!/usr/bin/env python3
"""Stand-in (not product code) for the command station ObveZa.FutureCentralControl talks to.

It answers on a pseudo-terminal linked as /dev/ttyUSB<n>, so that Mono's SerialPort.GetPortNames()
lists it, and follows the requests of 003_FutureCentralControl/src (SerialDevice.cs, DecoderCommands.cs
and the TransferBuffer classes), each answered with its fixed-length reply:
  0|1, ch, v          ControlCommand: bus 0/1 channel ch (bit 7 set: write v); ch 127 bit 7 = track power
  0x78 0 . . .        version -> major, minor          0x78 1 . . .  32 slots x 8 bytes
  0x78 2 fmt hi lo    take a slot -> slot (32: none)   0x78 3 bus . . the 112 channels of the bus
  0x79 cmd slot a b   FourBytePacket: 2 release, 5 Reading bit 1, 19 Limit, 22 Setpoint/Gain, 24 Offset/Threshold
  0x83 sub p1 p2 p3   programming track -> ok, value, second byte:
                      0x00/0xA0 leave/no-op, 0xC8/0xC9 SX1 basic read/write, 0xCE/0xCF SX1 options
                      read/write, 0xD0/0xD1 DCC CV read/write, 0xD2/0xD3 SX2 parameter read/write
  0x72..0x74 a a cv cv 0   RecordMessage main track CV read -> slot; the value then stands in the bus
                      image at the readback ID (--readback): ID+2 value, ID+1 112, ID counter + 1
  0x75..0x77 a a cv cv v   main track CV write -> slot
Usage: python3 stubs/commandstation.py [--port /dev/ttyUSB1] [--readback 1011]
Mono needs LD_PRELOAD=stubs/ptyshim.so to open the pty (see ptyshim.c).
"""
import argparse, os, signal, sys, tty

VERSION = (1, 13)


def main():
    ap = argparse.ArgumentParser()
    ap.add_argument('--port', default='/dev/ttyUSB1')
    ap.add_argument('--readback', type=int, default=1011)
    args = ap.parse_args()
    bus = [bytearray(112), bytearray(112)]
    state = {'power': False, 'sx1': [0, 0], 'sx1opt': 0}
    slots = [bytearray(8) for _ in range(32)]
    prog = {1: 3, 17: 192, 18: 3, 29: 6}   # CVs of the DCC decoder on the programming track
    sx2 = {1: 1, 2: 10, 3: 0}              # parameters of the SX2 decoder (address 1001)
    main_track = {}                        # address -> {cv: value} of the decoders on the main track

    master, slave = os.openpty()
    tty.setraw(slave)
    if os.path.lexists(args.port):
        os.remove(args.port)
    os.symlink(os.ttyname(slave), args.port)
    signal.signal(signal.SIGTERM, lambda *a: sys.exit(0))
    buf = bytearray()

    def need(n):
        while len(buf) < n:
            buf.extend(os.read(master, 4096))

    def free_slot():
        for i, s in enumerate(slots):
            if s[0] == 0:
                return i
        return 32

    def main_address(op, b1, b2):
        return b1 * 100 + b2 if op == 0 else (b2 if op == 1 else b1 << 8 | b2)

    print('command station on', args.port, flush=True)
    try:
        while True:
            need(1)
            op = buf[0]
            if op in (0, 1):
                need(3)
                ch, v = buf[1], buf[2]
                if ch & 0x7F == 127:
                    if ch & 0x80:
                        state['power'] = bool(v & 0x80)
                    reply = bytes([0x80 if state['power'] else 0])
                elif ch & 0x7F < 112:
                    if ch & 0x80:
                        bus[op][ch & 0x7F] = v
                    reply = bytes([bus[op][ch & 0x7F]])
                else:
                    reply = b'\0'
                n = 3
            elif op == 0x78:
                need(5)
                code, a, b, c = buf[1], buf[2], buf[3], buf[4]
                if code == 0:
                    reply = bytes(VERSION)
                elif code == 1:
                    reply = b''.join(bytes(s) for s in slots)
                elif code == 2:
                    reading = (b << 8 | c) & 0xFFFC | (1 if a & 0x10 else 0)
                    slot = next((i for i, s in enumerate(slots) if s[0] and (s[1] << 8 | s[2]) & 0xFFFC == reading & 0xFFFC), free_slot())
                    if slot < 32:
                        slots[slot][0:3] = bytes([a & 0x0F, reading >> 8, reading & 0xFF])
                    reply = bytes([slot])
                else:
                    reply = bytes(bus[a & 1])
                n = 5
            elif op == 0x79:
                need(5)
                cmd, slot, a, b = buf[1], buf[2] & 31, buf[3], buf[4]
                s = slots[slot]
                if cmd == 2:
                    s[:] = bytes(8)
                elif cmd == 5:
                    s[2] = s[2] & ~2 & 0xFF | a & 2
                elif cmd == 19:
                    s[3] = a
                elif cmd == 22:
                    s[4], s[5] = a, b
                elif cmd == 24:
                    s[6], s[7] = a, b
                reply, n = b'\0', 5
            elif op == 0x83:
                need(5)
                sub, p1, p2, p3 = buf[1], buf[2], buf[3], buf[4]
                num = p1 << 8 | p2
                if sub == 0xC8:
                    r = state['sx1']
                elif sub == 0xC9:
                    state['sx1'] = r = [p1, p2]
                elif sub == 0xCE:
                    r = [0, state['sx1opt']]
                elif sub == 0xCF:
                    state['sx1opt'] = p2
                    r = [0, p2]
                elif sub in (0xD0, 0xD1) and 1 <= num <= 1024:
                    if sub == 0xD1:
                        prog[num] = p3
                    r = [prog.get(num, 0), 0]
                elif sub in (0xD2, 0xD3) and 1 <= num <= 999:
                    if sub == 0xD3:
                        sx2[num] = p3
                    r = [sx2.get(num, 0), 0]
                elif sub in (0x00, 0xA0):
                    r = [0, 0]
                else:
                    r = None
                reply, n = (bytes([1] + r) if r is not None else b'\0\0\0'), 5
            elif 0x72 <= op <= 0x77:
                need(6)
                address = main_address((op - 0x72) % 3, buf[1], buf[2])
                cv = buf[3] * 100 + buf[4]
                decoder = main_track.setdefault(address, {})
                slot = free_slot()
                if slot < 32 and op >= 0x75:
                    decoder[cv] = buf[5]
                elif slot < 32:
                    bank, i = divmod(args.readback, 1000)
                    if i + 2 < 112:
                        bus[bank][i + 2] = decoder.get(cv, 0)
                        bus[bank][i + 1] = 112
                        bus[bank][i] = (bus[bank][i] + 1) & 0x7F
                reply, n = bytes([slot]), 6
            else:
                reply, n = b'', 1
            del buf[:n]
            if reply:
                os.write(master, reply)
    finally:
        os.remove(args.port)


if __name__ == '__main__':
    main()
