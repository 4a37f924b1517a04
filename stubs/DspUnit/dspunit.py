#!/usr/bin/env python3
"""Stand-in DSP unit: replaces the audio processor at the far end of the serial link so that the
program can run and connect here; it is not the unit's firmware. It makes a pseudo-terminal pair,
links the program's end as /dev/ttyUSB9 (or the path given) and answers the frames described at
the top of DevOperate/src/FrameBuild.cs as a unit would: its identity, one reply to every
frame, the modules it was sent (live and per preset slot), preset save/load/copy/delete/names, and
the levels of a test signal through each channel's gain and mute and the mixer. Its module map and
defaults come from the program's own AppClient/data/data.sql. Ctrl-C stops it; starting it
again lets the program see the unit go offline and come back.

    python3 stubs/DspUnit/dspunit.py [link] [--proid 0x01020B03] [--addr 1] [--sql data.sql]
"""
import argparse, math, os, select, signal, sqlite3, struct, sys, time, tty

START, BROADCAST = 0xA5, 0xFFFF
DISCOVER, KEEPALIVE, LEVELS, WRITE, READ_SLOT, READ_LIVE = 1, 2, 3, 5, 6, 7
INFO, SAVE, LOAD, COPY, NAME, DELETE = 8, 9, 10, 15, 17, 18
OK, BAD_FRAME, BAD_SLOT, NOT_HELD = 0, 1, 2, 3
# ModIndex module -> kind (FrameBuild.cs), Param module, and its values with their struct codes
DRC = 'Attack I Hold I Knee I Ratio f Release I Thrd f'
LAYOUT = {'GAIN': (1, 'GAIN', 'Gain f Mute B Phase B'), 'PEQ': (2, 'PEQ', 'Bypass B Fc I Gain f Q f Type B'),
          'HPF': (3, 'HPF', 'Bypass B Fc I Type B'), 'LPF': (3, 'LPF', 'Bypass B Fc I Type B'),
          'NG': (4, 'NG', DRC), 'RMS_DRC': (4, 'COMP', DRC), 'PEAK_DRC': (5, 'CLIP', DRC[9:]),
          'NG_BPS': (6, 'NG_BPS', 'Bypass I'), 'PEAK_DRC_BPS': (6, 'CLIP_BPS', 'Bypass I'),
          'COMP_BPS': (6, 'COMP_BPS', 'Bypass I'), 'MIXER': (7, 'MIXER', 'Gain f Mute B Phase B'),
          'DELAY': (8, 'DELAY', 'Time f Bypass B Unused1 B Unused2 B Unused3 B')}


def frame(addr, seq, fun, body):
    data = struct.pack('<BHBHB', START, addr, seq, fun, len(body)) + body
    return data + bytes([sum(data) & 0xFF])


class Unit:
    def __init__(self, proid, addr, sql):
        self.proid, self.addr = proid, addr
        self.slots = [None] * 32                      # slot -> {module address: (kind, values)}
        self.names = [''] * 32
        self.slots[1], self.names[1] = {}, 'Default'  # a module not held has its default value
        self.live, self.kept, self.current = {}, {}, 1
        db = sqlite3.connect(':memory:')
        with open(sql, encoding='utf-8') as f:
            db.executescript(f.read())
        rows = db.execute('select module, channel, xh, mdindex from ModIndex where proId=?', (proid,)).fetchall()
        self.modules = {(m.upper(), c): int(i) for m, c, _, i in rows}
        self.where = {int(i): (m.upper(), c, int(b)) for m, c, b, i in rows}
        self.defaults = {(m.upper(), t, p): v for m, t, p, v in db.execute(
            'select module, chntype, parmname, defvalue from Param where proId=?', (proid,))}

    def answer(self, fun, body):
        """The reply body to one request: the error code, then what was asked for."""
        if fun == DISCOVER:
            cpu, date = ('%08X%04X' % (self.proid, self.addr)).encode(), b'2016-03-01'
            return struct.pack('<IIHB', OK, self.proid, self.addr, len(cpu)) + cpu + \
                bytes([1, 0, 3, len(date)]) + date
        if fun == KEEPALIVE:
            return struct.pack('<I', OK)
        if fun == LEVELS:
            vus = [(i, c) for (m, c), i in self.modules.items() if m == 'VU']
            return struct.pack('<IB', OK, len(vus)) + b''.join(
                struct.pack('<Hf', i, self.level(c)) for i, c in vus)
        if fun == INFO:
            flags = bytes(int(s is not None) for s in self.slots)
            return struct.pack('<I', OK) + flags + struct.pack('<II', self.current, 0)
        if fun in (WRITE, READ_SLOT, READ_LIVE) and len(body) >= 4:
            return self.module(fun, body)
        if fun in (SAVE, LOAD, COPY, NAME, DELETE) and len(body) >= 4:
            return self.preset(fun, struct.unpack_from('<I', body)[0], body[4:])
        return struct.pack('<I', BAD_FRAME)

    def module(self, fun, body):
        slot, kind, index = struct.unpack_from('<BBH', body)
        store = self.live if slot == 0 or fun == READ_LIVE else self.slots[slot % 32]
        if slot >= 32 or store is None:
            return struct.pack('<I', BAD_SLOT)
        if fun == WRITE:
            store[index] = (kind, body[4:])
            return struct.pack('<I', OK)
        held = store.get(index) or self.default(index)
        if held is None or held[0] != kind:
            return struct.pack('<I', NOT_HELD)
        return struct.pack('<I', OK) + body[:4] + held[1]

    def preset(self, fun, no, rest):
        if fun == DELETE:
            for i in range(32):
                if no >> i & 1:
                    self.slots[i], self.names[i] = None, ''
            return struct.pack('<I', OK)
        if no >= 32:
            return struct.pack('<I', BAD_SLOT)
        if fun == NAME:
            return struct.pack('<II', OK, no) + self.names[no].ljust(20).encode('latin-1')[:20]
        if fun == SAVE:
            self.slots[no], self.names[no] = dict(self.live), rest[:20].decode('latin-1').rstrip()
        elif fun == LOAD and self.slots[no] is not None:
            self.live, self.current = dict(self.slots[no]), no
        elif fun == COPY and rest[:4] == b'\1\0\0\0':
            # SaveFlag 1 opens slot PresetNo for a new preset and keeps the live modules aside;
            # 2 stores the live modules in it and takes the kept ones back.
            self.slots[no], self.kept = None, dict(self.live)
        elif fun == COPY and rest[:4] == b'\2\0\0\0':
            self.slots[no], self.live = self.live, self.kept
        else:
            return struct.pack('<I', NOT_HELD if fun == LOAD else BAD_FRAME)
        return struct.pack('<I', OK)

    def default(self, index):
        """The kind and values of a module as the unit starts (the program's defaults), or None."""
        module, chn, band = self.where.get(index, ('VU', '', 0))
        if module not in LAYOUT:
            return None
        kind, name, fields = LAYOUT[module]
        chntype = 'In-Out' if '-' in chn else chn.rstrip('0123456789')
        parms, codes = fields.split()[::2], ''.join(fields.split()[1::2])
        values = []
        for parm, code in zip(parms, codes):
            v = self.defaults.get((name, chntype, parm), '0')
            if module == 'PEQ' and parm == 'Fc':
                v = v.split(',')[band]
            elif module == 'MIXER' and parm == 'Mute':
                v = '0' if chn in v.split(',') else '1'
            values.append(float(v) if code == 'f' else int(v))
        return kind, struct.pack('<' + codes, *values)

    def values(self, module, chn, fmt):
        """The first values of a module as held live."""
        index = self.modules[(module, chn)]
        return struct.unpack_from(fmt, (self.live.get(index) or self.default(index))[1])

    def level(self, chn):
        """dB level at a metered channel of a test signal fed to each input; -inf when muted or unrouted."""
        if 'In' in chn:
            i = int(chn[2:])
            gain, mute = self.values('GAIN', chn, '<fB')
            return -math.inf if mute else -16 - 4 * i + 6 * math.sin(time.time() + i) + gain
        total = 0.0
        for (m, c) in self.modules:
            if m == 'MIXER' and c.endswith('-' + chn):
                mix, off = self.values('MIXER', c, '<fB')
                source = self.level(c.split('-')[0])
                if not off and source > -math.inf:
                    total += 10 ** ((source + mix) / 20)
        gain, mute = self.values('GAIN', chn, '<fB')
        muted = mute or self.values('DELAY', chn, '<fB')[1]
        return -math.inf if muted or total == 0 else 20 * math.log10(total) + gain


def main():
    here = os.path.dirname(os.path.abspath(__file__))
    ap = argparse.ArgumentParser(description='Stand-in DSP unit on a pseudo-terminal.')
    ap.add_argument('link', nargs='?', default='/dev/ttyUSB9')
    ap.add_argument('--proid', type=lambda s: int(s, 0), default=0x01020B03)
    ap.add_argument('--addr', type=lambda s: int(s, 0), default=1)
    ap.add_argument('--sql', default=os.path.join(here, '..', '..', 'AppClient', 'data', 'data.sql'))
    args = ap.parse_args()
    unit = Unit(args.proid, args.addr, args.sql)
    master, slave = os.openpty()
    tty.setraw(slave)
    if os.path.islink(args.link):
        os.remove(args.link)
    os.symlink(os.ttyname(slave), args.link)
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    print('unit 0x%08X at address %d on %s -> %s' % (args.proid, args.addr, args.link, os.ttyname(slave)), flush=True)
    buf = bytearray()
    try:
        while True:
            select.select([master], [], [])
            buf += os.read(master, 4096)
            while len(buf) >= 8:
                if buf[0] != START:
                    del buf[0]
                    continue
                end = 8 + buf[6]
                if len(buf) < end:
                    break
                if sum(buf[:end - 1]) & 0xFF != buf[end - 1]:
                    del buf[0]
                    continue
                addr, seq, fun = struct.unpack_from('<HBH', buf, 1)
                body = bytes(buf[7:end - 1])
                del buf[:end]
                if addr in (args.addr, BROADCAST):
                    os.write(master, frame(args.addr, seq, fun, unit.answer(fun, body)))
    except KeyboardInterrupt:
        pass
    finally:
        os.remove(args.link)


if __name__ == '__main__':
    main()
