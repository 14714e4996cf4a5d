#!/usr/bin/env python3
"""Stand-in for a Mivonor device, for machines that have none attached.

It serves the device's serial protocol, as src/MivonorProducts/MivonorProductComm/DeviceComm.cs
speaks it, on a pseudo-terminal, and makes a symbolic link named after the port (e.g. COM3) in
the current directory that points at it; under Mono, SerialPort opens PortName as that path.
It holds a 64 KiB memory and a 0x4000-byte zwave block, both erased (0xFF) at start: uploads
are stored in them and downloads read from them. It runs until it is killed.

Usage: device.py PORT MODEL VERSION [--echo]
  MODEL    two hex digits, as !V answers them (0d is CONTROL_PROG, 20 CONTROL_MEDI8_FULL)
  VERSION  three characters (210 is version 2.10)
  --echo   the echo protocol: every ! is answered with !- and every other byte echoed
"""
import os
import pty
import re
import signal
import sys
import tty

DOWNLOAD = re.compile(rb"!D(Z?) ([0-9a-fA-F]{4}) ([0-9a-fA-F]{4}) [0-9a-fA-F]{2} [0-9a-fA-F]{2}")
END_RECORD = b":00000001FF"


def intel_hex(data, address):
    """Records of at most 16 bytes for data placed at address, then the end record."""
    out = b""
    for offset in range(0, len(data), 16):
        row = data[offset:offset + 16]
        at = address + offset
        record = bytes([len(row), (at >> 8) & 0xFF, at & 0xFF, 0]) + row
        record += bytes([-sum(record) & 0xFF])
        out += b":" + record.hex().upper().encode() + b"\r\n"
    return out + END_RECORD + b"\r\n"


def store(body, block):
    """Writes the data records of body into block; False, storing nothing, on a bad record."""
    records = []
    for line in body.split():
        if not line.startswith(b":"):
            return False
        try:
            record = bytes.fromhex(line[1:].decode())
        except ValueError:
            return False
        if len(record) < 5 or len(record) != record[0] + 5 or sum(record) & 0xFF:
            return False
        if record[3] == 0:
            records.append(((record[1] << 8) | record[2], record[4:-1]))
    for address, data in records:
        block[address:address + len(data)] = data
    return True


class Device:
    def __init__(self, model, version, echo):
        self.identity = (model + ":" + version + "\r\n").encode()
        self.echo = echo
        self.memory = bytearray(b"\xff" * 0x10000)
        self.zwave = bytearray(b"\xff" * 0x4000)
        self.command = None

    def feed(self, byte):
        """Takes one received byte and returns what the device sends back."""
        if byte == b"!":
            self.command = bytearray(b"!")
            return b"!-" if self.echo else b""
        out = byte if self.echo else b""
        if self.command is None:
            return out
        self.command += byte
        return out + self.step()

    def step(self):
        command = self.command
        if command == b"!V":
            self.command = None
            return self.identity
        if command.startswith(b"!D") and len(command) >= 3:
            if len(command) < (19 if command[2:3] == b"Z" else 18):
                return b""
            self.command = None
            match = DOWNLOAD.fullmatch(command)
            if not match:
                return b"E\r\n"
            block = self.zwave if match.group(1) else self.memory
            address, count = int(match.group(2), 16), int(match.group(3), 16)
            return intel_hex(bytes(block[address:address + count]), address)
        if command.startswith(b"!U"):
            if not (command.endswith(b"\n") and command[-16:].rstrip().endswith(END_RECORD)):
                return b""
            self.command = None
            body = bytes(command[2:])
            block = self.memory
            if body.startswith(b"Z"):
                body, block = body[1:], self.zwave
            return b"\r\n" if store(body, block) else b"E\r\n"
        if len(command) >= 2 and command[1:2] not in b"VDU":
            self.command = None
        return b""


def main(argv):
    if len(argv) < 4 or len(argv) > 5 or (len(argv) == 5 and argv[4] != "--echo"):
        sys.exit(__doc__)
    port, model, version = argv[1], argv[2], argv[3]
    device = Device(model, version, len(argv) == 5)
    master, slave = pty.openpty()
    tty.setraw(slave)
    if os.path.islink(port):
        os.unlink(port)
    os.symlink(os.ttyname(slave), port)

    def stop(signum, frame):
        if os.path.islink(port):
            os.unlink(port)
        sys.exit(0)

    signal.signal(signal.SIGTERM, stop)
    signal.signal(signal.SIGINT, stop)
    while True:
        out = b"".join(device.feed(bytes([b])) for b in os.read(master, 4096))
        while out:
            out = out[os.write(master, out):]


if __name__ == "__main__":
    main(sys.argv)
