#!/usr/bin/env python3
"""Stand-in (not product code) for the serial bootloader ObveZa.Update talks to.

It answers on a pseudo-terminal linked as /dev/ttyUSB<n>, so that Mono's SerialPort.GetPortNames()
lists it, and follows the requests defined once in 002_part/src/HexUploadForm.Worker.cs:
  'I' type startAddr t2430 -> DeviceInfo (deviceCode, pageSize, fuseExt, checksum, fuseLow,
                               fuseHigh, bootSize, lock) and VersionInfo (major, minor): this
                               device's own values; the target asked for is printed
  'E' startPage endPage    -> 'E' (pages filled with 0xFF)
  'W' page data[512]       -> 'W' (page stored)
A page is PAGE_SIZE*256 bytes; the top BOOT_SIZE pages hold the bootloader and are refused ('?').
Its 128 KiB memory is written to --image after every change, so a test can compare it.
Usage: python3 stubs/bootloader.py [--port /dev/ttyUSB0] [--image FILE]
Mono needs LD_PRELOAD=stubs/ptyshim.so to open the pty (see ptyshim.c).
"""
import argparse, os, signal, sys, tty

DEVICE_CODE, PAGE_SIZE, BOOT_SIZE, VERSION = 40, 2, 8, (1, 0)
PAGE = PAGE_SIZE * 256


def main():
    ap = argparse.ArgumentParser()
    ap.add_argument('--port', default='/dev/ttyUSB0')
    ap.add_argument('--image')
    args = ap.parse_args()
    memory = bytearray(b'\xff' * 0x20000)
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

    def save():
        if args.image:
            with open(args.image + '.tmp', 'wb') as f:
                f.write(memory)
            os.replace(args.image + '.tmp', args.image)

    save()
    print('bootloader on', args.port, flush=True)
    try:
        while True:
            need(1)
            cmd = buf[0]
            if cmd == ord('I'):
                need(4)
                print('target type %d start %d t2430 %d' % (buf[1], buf[2], buf[3]), flush=True)
                info = [DEVICE_CODE, PAGE_SIZE, 0xFF, 0, 0xE2, 0xD8, BOOT_SIZE, 0x3F]
                info[3] = sum(info) & 0xFF
                reply, n = bytes(info) + bytes(VERSION), 4
            elif cmd == ord('E'):
                need(3)
                first, last = buf[1], buf[2]
                ok = last < 256 - BOOT_SIZE and first <= last
                if ok:
                    memory[first * PAGE:(last + 1) * PAGE] = b'\xff' * ((last - first + 1) * PAGE)
                    save()
                reply, n = b'E' if ok else b'?', 3
            elif cmd == ord('W'):
                need(2 + PAGE)
                page = buf[1]
                ok = page < 256 - BOOT_SIZE
                if ok:
                    memory[page * PAGE:(page + 1) * PAGE] = buf[2:2 + PAGE]
                    save()
                reply, n = b'W' if ok else b'?', 2 + PAGE
            else:
                reply, n = b'?', 1
            del buf[:n]
            os.write(master, reply)
    finally:
        os.remove(args.port)


if __name__ == '__main__':
    main()
