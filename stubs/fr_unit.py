#!/usr/bin/env python3
# Test stand-in for the unit under test (the FR_WA wireless audio unit) and the access point.
"""fr_unit.py - test stand-in for the unit under test (the FR_WA wireless audio unit) and
for the access point, so the FR_WA station can run on a machine without that hardware.

It plays:
  * the unit's serial port: a pty whose slave is linked at SERIAL_PORT_NAME; it answers FR
    and F2USB frames (open it from Mono with LD_PRELOAD=stubs/ptyshim.so);
  * the unit's UDP socket (UNIT_UDP_ADDRESS:UNIT_UDP_PORT) for the UDP Tx/Rx tests, sending
    to PC_UDP_ADDRESS:PC_UDP_PORT;
  * the access point's TCP control port (AP_CONTROL_ADDRESS:AP_CONTROL_PORT).

Usage:
  python3 stubs/fr_unit.py [--app-config App.config] [--values stubs/fr_unit.json]
                           [--record FILE] [--verbose]

Prints "ready" on stdout once everything listens.  Stops on SIGTERM/SIGINT/SIGHUP and
removes the serial link.  Python 3 standard library only.
"""

import argparse
import errno
import json
import os
import select
import signal
import socket
import sys
import termios
import time
import tty
import xml.etree.ElementTree as ET

HERE = os.path.dirname(os.path.abspath(__file__))

# Used for any key missing from the values file (and if it cannot be parsed at a moment).
DEFAULT_VALUES = {
    "mac_address": "0009BF123456",
    "module_id": "WM-FRWA-01",
    "firmware_type": "WA",
    "firmware_version": "1.2.3",
    "region": "J",
    "tester_version": "1.00",
    "wifi_rssi": -45,
    "rfu_rssi": -60,                # or a list: one reading a scan after MP_Init, the last repeating
    "mic_amplitude_0db": 1000,
    "mic_spread": 40,
    "mic_cal_gain": "0C",
    "mic_stable_time": 500,
    "mic_init_level": 120,
    "fail_commands": [],
    "serial_write_broken": False,   # 0807 is acknowledged but the serial is not stored
    "time_out_commands": {},        # {"0118": N}: N frames of 0118 answered TIME_OUT, then as usual
}

CONFIG_KEYS = (
    "SERIAL_PORT_NAME",
    "UNIT_UDP_ADDRESS", "UNIT_UDP_PORT",
    "PC_UDP_ADDRESS", "PC_UDP_PORT",
    "AP_CONTROL_ADDRESS", "AP_CONTROL_PORT",
)

RSC_PASS = "00"
RSC_FAIL = "01"
RSC_CHECKSUM_ERROR = "02"
RSC_TIME_OUT = "03"

DEFAULT_RX_TIMEOUT_S = 10.0
MIN_PACKET_LEN = 7          # "D" + 6 digits
MAX_PACKET_LEN = 65507      # largest UDP/IPv4 payload
TX_PACE_EVERY = 16          # during the Tx test, pause 1 ms after every 16 packets so a
TX_PACE_SLEEP_S = 0.001     # reader on the PC side is not overrun on loopback

HEX = set("0123456789ABCDEFabcdef")
ENC = "latin-1"             # byte-transparent text <-> bytes


class StandInError(Exception):
    pass


def is_hex(s):
    return len(s) > 0 and all(c in HEX for c in s)


def checksum(text):
    return sum(ord(c) for c in text) & 0xFFFF


def fr_reply(cmd, rsc, arg=""):
    """CHK + CMD + LEN(RSC+ARG) + RSC + ARG + CR."""
    body = cmd + "%02X" % len(rsc + arg) + rsc + arg
    return "%04X" % checksum(body) + body + "\r"


def gain_db(b):
    """PGA gain byte: 6-bit signed, 0.5 dB per step."""
    b &= 0x3F
    return (b if b < 0x20 else b - 0x40) / 2.0


def read_app_config(path):
    try:
        root = ET.parse(path).getroot()
    except (OSError, ET.ParseError) as e:
        raise StandInError("cannot read App.config %s: %s" % (path, e))
    settings = {}
    for add in root.iter("add"):
        key = add.get("key")
        if key is not None:
            settings[key] = add.get("value", "")
    missing = [k for k in CONFIG_KEYS if k not in settings]
    if missing:
        raise StandInError("%s lacks key(s): %s" % (path, ", ".join(missing)))
    cfg = {k: settings[k] for k in CONFIG_KEYS}
    for k in ("UNIT_UDP_PORT", "PC_UDP_PORT", "AP_CONTROL_PORT"):
        try:
            cfg[k] = int(cfg[k])
        except ValueError:
            raise StandInError("%s: %s is not a port number: %r" % (path, k, cfg[k]))
    return cfg


class Unit:
    def __init__(self, cfg, values_path, record_path, verbose):
        self.cfg = cfg
        self.values_path = values_path
        self.verbose = verbose
        self.last_values = {}
        self.values_warned = False
        self.record_file = None
        if record_path:
            self.record_file = open(record_path, "a", encoding=ENC, newline="\n")

        # unit state
        self.packet_num = 0
        self.packet_len = MIN_PACKET_LEN
        self.rx_timeout_s = DEFAULT_RX_TIMEOUT_S
        self.rx = None                  # running Rx test: {"seen": set(), "deadline": t}
        self.gain = 0x00                # current codec mic gain byte
        self.written_gain = None        # from AUDIO_WriteMicCal
        self.serial_number = ""
        self.mp_channel = None
        self.mp_ssid = None
        self.scans = 0                  # MP_StartActiveScan since MP_Init
        self.timed_out = {}             # command -> frames answered TIME_OUT
        self.registers = {}             # F2USB REG -> DATA
        # access point state
        self.ap_ssid = None
        self.ap_channel = None
        self.ap_rates = []

        self.master = self.slave = None
        self.link = None
        self.udp = self.tcp = None
        self.clients = {}               # socket -> pending bytes
        self.serial_buf = b""
        self.stop = False
        self.wake_r = self.wake_w = None

        self.handlers = {
            "0101": self.ok, "0102": self.ok, "0103": self.ok, "0104": self.ok,
            "0106": self.ok,
            "0115": self.ath_set_packet_num, "0116": self.ath_set_packet_len,
            "0117": self.ath_start_tx, "0118": self.ath_start_rx,
            "0119": self.ath_set_rx_timeout, "0120": self.ath_get_rssi,
            "0201": self.ok, "0204": self.ok,
            "0207": self.audio_set_codec_mic_cal, "0209": self.audio_write_mic_cal,
            "0210": self.ok, "0211": self.ok,
            "0212": self.audio_get_mic_amplitude, "0213": self.audio_check_mic_stable_time,
            "0214": self.ok, "0215": self.ok, "0216": self.ok,
            "0217": self.audio_apply_mic_cal, "0218": self.ok,
            "0301": self.mp_init, "0302": self.ok,
            "0303": self.mp_set_channel, "0304": self.mp_set_ssid,
            "0305": self.mp_start_active_scan,
            "0801": self.value_reply("mac_address"),
            "0802": self.value_reply("module_id"),
            "0803": self.value_reply("firmware_type"),
            "0804": self.value_reply("firmware_version"),
            "0805": self.value_reply("region"),
            "0806": self.ctr_get_serial, "0807": self.ctr_write_serial,
            "0901": self.value_reply("tester_version"),
            "0903": self.ok, "0904": self.ok, "0905": self.ok, "0906": self.ok,
            "0907": self.ok,
        }

    # ------------------------------------------------------------------ utilities
    def log(self, msg):
        if self.verbose:
            sys.stderr.write("fr_unit: %s\n" % msg)
            sys.stderr.flush()

    def warn(self, msg):
        sys.stderr.write("fr_unit: %s\n" % msg)
        sys.stderr.flush()

    def record(self, line):
        self.log("recv %r" % line)
        if self.record_file:
            self.record_file.write(line + "\n")
            self.record_file.flush()

    def load_values(self, strict=False):
        """Re-read the values file (called for every command)."""
        try:
            with open(self.values_path, encoding="utf-8") as f:
                v = json.load(f)
            if not isinstance(v, dict):
                raise ValueError("top level is not an object")
            self.last_values = v
            self.values_warned = False
        except (OSError, ValueError) as e:
            if strict:
                raise StandInError("cannot read values %s: %s" % (self.values_path, e))
            if not self.values_warned:
                self.warn("cannot read values %s (%s); using the last good ones"
                          % (self.values_path, e))
                self.values_warned = True
        merged = dict(DEFAULT_VALUES)
        merged.update(self.last_values)
        return merged

    def serial_write(self, text):
        data = text.encode(ENC, "replace")
        self.log("send %r" % text)
        deadline = time.monotonic() + 2.0
        while data:
            try:
                n = os.write(self.master, data)
                data = data[n:]
            except BlockingIOError:
                if time.monotonic() > deadline:
                    self.warn("serial output blocked (nobody reading); reply dropped")
                    return
                select.select([], [self.master], [], 0.1)
            except OSError as e:
                self.warn("serial write failed: %s" % e)
                return

    def reply(self, cmd, rsc, arg=""):
        self.serial_write(fr_reply(cmd, rsc, arg))

    # ------------------------------------------------------------------ setup / teardown
    def open_all(self):
        cfg = self.cfg
        # signals wake the select loop through a pipe (installed first, so a
        # signal during start-up still leads to clean-up)
        self.wake_r, self.wake_w = os.pipe()
        os.set_blocking(self.wake_r, False)
        os.set_blocking(self.wake_w, False)
        signal.set_wakeup_fd(self.wake_w)
        for sig in (signal.SIGTERM, signal.SIGINT, signal.SIGHUP):
            signal.signal(sig, self.on_signal)

        # Sockets first: if a port is taken, fail before touching the serial link
        # (which may belong to another running stand-in).
        # UDP: the unit's socket
        self.udp = socket.socket(socket.AF_INET, socket.SOCK_DGRAM)
        try:
            self.udp.bind((cfg["UNIT_UDP_ADDRESS"], cfg["UNIT_UDP_PORT"]))
        except OSError as e:
            raise StandInError("cannot bind UDP %s:%d: %s"
                               % (cfg["UNIT_UDP_ADDRESS"], cfg["UNIT_UDP_PORT"], e))
        # room for a whole burst of test packets
        self.udp.setsockopt(socket.SOL_SOCKET, socket.SO_RCVBUF, 1 << 20)
        self.udp.setblocking(False)

        # TCP: the access point's control port
        self.tcp = socket.socket(socket.AF_INET, socket.SOCK_STREAM)
        self.tcp.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
        try:
            self.tcp.bind((cfg["AP_CONTROL_ADDRESS"], cfg["AP_CONTROL_PORT"]))
        except OSError as e:
            raise StandInError("cannot bind TCP %s:%d: %s"
                               % (cfg["AP_CONTROL_ADDRESS"], cfg["AP_CONTROL_PORT"], e))
        self.tcp.listen(4)
        self.tcp.setblocking(False)

        # serial: pty, slave raw, symlink to the slave
        self.master, self.slave = os.openpty()
        tty.setraw(self.slave, termios.TCSANOW)
        attrs = termios.tcgetattr(self.slave)
        attrs[3] &= ~(termios.ECHO | termios.ECHONL | termios.ICANON | termios.ISIG
                      | termios.IEXTEN)
        termios.tcsetattr(self.slave, termios.TCSANOW, attrs)
        os.set_blocking(self.master, False)
        slave_name = os.ttyname(self.slave)
        link = cfg["SERIAL_PORT_NAME"]
        if os.path.lexists(link) and not os.path.islink(link):
            raise StandInError("%s exists and is not a symlink; not replacing it" % link)
        tmp = "%s.%d.tmp" % (link, os.getpid())
        try:
            os.unlink(tmp)
        except FileNotFoundError:
            pass
        os.symlink(slave_name, tmp)
        os.replace(tmp, link)           # atomically replaces a stale link
        self.link = (link, slave_name)

        self.log("serial %s -> %s, UDP %s:%d, AP %s:%d"
                 % (link, slave_name, cfg["UNIT_UDP_ADDRESS"], cfg["UNIT_UDP_PORT"],
                    cfg["AP_CONTROL_ADDRESS"], cfg["AP_CONTROL_PORT"]))

    def on_signal(self, signum, frame):
        self.stop = True

    def close_all(self):
        if self.link:
            link, slave_name = self.link
            try:
                # only remove the link if it is still ours
                if os.readlink(link) == slave_name:
                    os.unlink(link)
            except OSError:
                pass
            self.link = None
        for s in list(self.clients):
            s.close()
        self.clients.clear()
        for s in (self.udp, self.tcp):
            if s is not None:
                s.close()
        for fd in (self.master, self.slave, self.wake_r, self.wake_w):
            if fd is not None:
                try:
                    os.close(fd)
                except OSError:
                    pass
        if self.record_file:
            self.record_file.close()

    # ------------------------------------------------------------------ main loop
    def run(self):
        while not self.stop:
            rlist = [self.master, self.udp, self.tcp, self.wake_r] + list(self.clients)
            timeout = 1.0
            if self.rx is not None:
                timeout = max(0.0, min(timeout, self.rx["deadline"] - time.monotonic()))
            readable, _, _ = select.select(rlist, [], [], timeout)
            for r in readable:
                if r == self.wake_r:
                    try:
                        os.read(self.wake_r, 512)
                    except OSError:
                        pass
                elif r == self.master:
                    self.on_serial()
                elif r is self.udp:
                    self.on_udp()
                elif r is self.tcp:
                    self.on_accept()
                elif r in self.clients:
                    self.on_client(r)
            if self.rx is not None and time.monotonic() >= self.rx["deadline"]:
                self.rx = None
                self.log("Rx test timed out")
                self.reply("0118", RSC_TIME_OUT)

    # ------------------------------------------------------------------ serial
    def on_serial(self):
        try:
            data = os.read(self.master, 4096)
        except BlockingIOError:
            return
        except OSError as e:
            if e.errno == errno.EIO:    # no slave open (cannot happen: we keep one)
                time.sleep(0.05)
                return
            raise
        self.serial_buf += data.replace(b"\n", b"")
        while b"\r" in self.serial_buf:
            frame, self.serial_buf = self.serial_buf.split(b"\r", 1)
            if frame:
                self.on_frame(frame.decode(ENC))

    def on_frame(self, raw):
        if len(raw) >= 2 and raw[0] in "WRDF" and raw[1] == " ":
            self.on_f2usb(raw)
        else:
            self.on_fr(raw)

    def on_fr(self, raw):
        head_ok = len(raw) >= 10 and is_hex(raw[:10])
        if not head_ok or checksum(raw[4:]) != int(raw[:4], 16):
            self.record("BADCHK " + raw)
            cmd = raw[4:8].upper() if len(raw) >= 8 and is_hex(raw[4:8]) else "0000"
            self.reply(cmd, RSC_CHECKSUM_ERROR)
            return
        cmd = raw[4:8].upper()
        length = int(raw[8:10], 16)
        arg = raw[10:]
        self.record("%s %s" % (cmd, arg))
        values = self.load_values()
        fails = {str(c).upper() for c in values.get("fail_commands") or []}
        if length != len(arg) or cmd in fails or cmd not in self.handlers:
            self.reply(cmd, RSC_FAIL)
            return
        if self.timed_out.get(cmd, 0) < int((values.get("time_out_commands") or {}).get(cmd, 0)):
            self.timed_out[cmd] = self.timed_out.get(cmd, 0) + 1
            self.reply(cmd, RSC_TIME_OUT)
            return
        try:
            result = self.handlers[cmd](arg, values)
        except Exception as e:          # bad argument or bad value: FAIL, keep running
            self.warn("command %s %r failed: %s" % (cmd, arg, e))
            result = (RSC_FAIL, "")
        if result is not None:          # None: the reply comes later (Rx test)
            self.reply(cmd, *result)

    def on_f2usb(self, raw):
        mode = raw[0]
        arg = raw[9:]
        well_formed = (len(raw) >= 9 and raw[4] == " " and is_hex(raw[2:4])
                       and is_hex(raw[5:9]))
        if not well_formed or checksum(arg) != int(raw[5:9], 16):
            self.record("BADCHK " + raw)
            reg = arg[:4].upper() if is_hex(arg[:4]) and len(arg) >= 4 else "0000"
            self.reply(reg, RSC_CHECKSUM_ERROR)
            return
        reg, size, data = arg[:4].upper(), arg[4:6], arg[6:]
        self.record("F2USB %s %s %s %s" % (mode, reg, size, data))
        values = self.load_values()
        fails = {str(c).upper() for c in values.get("fail_commands") or []}
        if (int(raw[2:4], 16) != len(arg) or len(reg) != 4 or not is_hex(reg)
                or len(size) != 2 or not is_hex(size) or reg in fails):
            self.reply(reg if len(reg) == 4 and is_hex(reg) else "0000", RSC_FAIL)
            return
        if mode == "W":
            self.registers[reg] = data
            self.reply(reg, RSC_PASS)
        elif mode == "R":
            self.reply(reg, RSC_PASS, self.registers.get(reg, "00" * int(size, 16)))
        elif mode == "D":
            self.reply(reg, RSC_PASS, data)     # data command: echoes its argument
        else:  # "F"
            self.reply(reg, RSC_PASS)           # notify command: acknowledged

    # ------------------------------------------------------------------ FR commands
    # Each returns (RSC, ARG), or None when the reply is sent later.
    def ok(self, arg, values):
        return RSC_PASS, ""

    def value_reply(self, key):
        def handler(arg, values):
            return RSC_PASS, str(values[key])
        return handler

    def ath_set_packet_num(self, arg, values):
        n = int(arg, 10)
        if n < 0:
            raise ValueError("negative packet number")
        self.packet_num = n
        return RSC_PASS, ""

    def ath_set_packet_len(self, arg, values):
        n = int(arg, 10)
        if n < 0:
            raise ValueError("negative packet length")
        self.packet_len = n
        return RSC_PASS, ""

    def ath_start_tx(self, arg, values):
        dest = (self.cfg["PC_UDP_ADDRESS"], self.cfg["PC_UDP_PORT"])
        length = min(max(self.packet_len, MIN_PACKET_LEN), MAX_PACKET_LEN)
        sent = 0
        for seq in range(self.packet_num):
            pkt = ("D%06d" % seq).encode().ljust(length, b"x")
            if self.udp_send(pkt, dest):
                sent += 1
            if (seq + 1) % TX_PACE_EVERY == 0:
                time.sleep(TX_PACE_SLEEP_S)
        self.udp_send(("E%06d" % self.packet_num).encode(), dest)
        self.log("Tx test: %d of %d data packets of %d bytes sent to %s:%d"
                 % (sent, self.packet_num, length, dest[0], dest[1]))
        return RSC_PASS, ""

    def udp_send(self, pkt, dest):
        deadline = time.monotonic() + 1.0
        while True:
            try:
                self.udp.sendto(pkt, dest)
                return True
            except BlockingIOError:
                if time.monotonic() > deadline:
                    return False
                select.select([], [self.udp], [], 0.05)
            except OSError as e:
                self.warn("UDP send to %s:%d failed: %s" % (dest[0], dest[1], e))
                return False

    def ath_start_rx(self, arg, values):
        # A second StartRxTest while one runs restarts the count.
        self.rx = {"seen": set(), "deadline": time.monotonic() + self.rx_timeout_s}
        return None

    def ath_set_rx_timeout(self, arg, values):
        if len(arg) != 2 or not is_hex(arg):
            raise ValueError("Rx time-out must be 2 hex digits")
        self.rx_timeout_s = float(int(arg, 16))
        return RSC_PASS, ""

    def ath_get_rssi(self, arg, values):
        return RSC_PASS, str(int(values["wifi_rssi"]))

    def parse_gain_byte(self, arg):
        if len(arg) != 2 or not is_hex(arg):
            raise ValueError("gain must be 2 hex digits")
        return int(arg, 16)

    def audio_set_codec_mic_cal(self, arg, values):
        self.gain = self.parse_gain_byte(arg)
        return RSC_PASS, ""

    def audio_write_mic_cal(self, arg, values):
        self.written_gain = self.parse_gain_byte(arg)
        return RSC_PASS, ""

    def audio_apply_mic_cal(self, arg, values):
        if self.written_gain is not None:
            self.gain = self.written_gain
        else:
            self.gain = self.parse_gain_byte(str(values["mic_cal_gain"]))
        return RSC_PASS, "%02X" % self.gain

    def audio_get_mic_amplitude(self, arg, values):
        amp0 = float(values["mic_amplitude_0db"])
        spread = int(values["mic_spread"])
        clamp = lambda v: max(0, min(0xFFFF, v))
        avg = clamp(int(round(amp0 * 10 ** (gain_db(self.gain) / 20.0))))
        mx = clamp(avg + spread // 2)
        mn = clamp(avg - spread // 2)
        return RSC_PASS, "%04X#%04X#%04X#%04X" % (avg, mx, mn, 0)

    def audio_check_mic_stable_time(self, arg, values):
        return RSC_PASS, "%d#%d" % (int(values["mic_stable_time"]),
                                    int(values["mic_init_level"]))

    def mp_init(self, arg, values):
        self.scans = 0
        return RSC_PASS, ""

    def mp_set_channel(self, arg, values):
        if not is_hex(arg):
            raise ValueError("channel must be hex")
        self.mp_channel = int(arg, 16)
        return RSC_PASS, ""

    def mp_set_ssid(self, arg, values):
        self.mp_ssid = arg
        return RSC_PASS, ""

    def mp_start_active_scan(self, arg, values):
        if (self.ap_ssid is not None and self.ap_ssid == self.mp_ssid
                and self.ap_channel is not None and self.ap_channel == self.mp_channel):
            rssi = values["rfu_rssi"]
            if isinstance(rssi, list):
                rssi = rssi[min(self.scans, len(rssi) - 1)]
            self.scans += 1
            return RSC_PASS, "%08X" % (int(rssi) & 0xFFFFFFFF)
        return RSC_FAIL, ""

    def ctr_write_serial(self, arg, values):
        if not values["serial_write_broken"]:
            self.serial_number = arg
        return RSC_PASS, ""

    def ctr_get_serial(self, arg, values):
        return RSC_PASS, self.serial_number

    # ------------------------------------------------------------------ UDP
    def on_udp(self):
        while True:
            try:
                pkt, _ = self.udp.recvfrom(65535)
            except (BlockingIOError, InterruptedError):
                return
            except OSError as e:        # e.g. a stray ICMP error; nothing to do
                self.log("UDP receive: %s" % e)
                return
            if self.rx is None or len(pkt) < MIN_PACKET_LEN or not pkt[1:7].isdigit():
                continue                # no Rx test running, or not a test packet
            number = int(pkt[1:7])
            if pkt[:1] == b"D":
                self.rx["seen"].add(number)
            elif pkt[:1] == b"E":
                received = len(self.rx["seen"])
                self.rx = None
                self.record("RXTEST %d %d" % (received, number))
                self.reply("0118", RSC_PASS, "%d#%d" % (received, number))

    # ------------------------------------------------------------------ AP control
    def on_accept(self):
        try:
            conn, peer = self.tcp.accept()
        except (BlockingIOError, InterruptedError):
            return
        conn.settimeout(2.0)
        self.clients[conn] = b""
        self.log("AP client %s:%d connected" % peer)

    def on_client(self, conn):
        try:
            data = conn.recv(4096)
        except (BlockingIOError, InterruptedError, socket.timeout):
            return
        except OSError:
            data = b""
        if not data:
            conn.close()
            del self.clients[conn]
            return
        buf = self.clients[conn] + data
        while b"\n" in buf:
            line, buf = buf.split(b"\n", 1)
            line = line.rstrip(b"\r").decode(ENC)
            if not line.strip():
                continue
            answer = self.ap_command(line)
            try:
                conn.sendall((answer + "\n").encode(ENC, "replace"))
            except OSError as e:
                self.log("AP client send failed: %s" % e)
                conn.close()
                del self.clients[conn]
                return
        self.clients[conn] = buf

    def ap_command(self, line):
        self.record("AP " + line)
        word, _, rest = line.strip().partition(" ")
        word = word.upper()
        if word == "SSID" and rest.strip():
            self.ap_ssid = rest.strip()
            return "OK"
        if word == "SET":
            parts = rest.split()
            if len(parts) == 2:
                try:
                    channel = int(parts[0], 10)
                    rates = [int(r, 10) for r in parts[1].split(",")]
                except ValueError:
                    return "ERROR"
                self.ap_channel = channel
                self.ap_rates = rates
                return "OK"
            return "ERROR"
        if word == "STATUS" and not rest.strip():
            if self.ap_ssid is None:
                return "DOWN"
            return "UP %s %d" % (self.ap_ssid,
                                 self.ap_channel if self.ap_channel is not None else 0)
        return "ERROR"


def main(argv=None):
    parser = argparse.ArgumentParser(
        description="Stand-in for the FR_WA unit under test and the access point.")
    parser.add_argument("--app-config", default=os.path.join(HERE, "..", "App.config"),
                        help="station App.config (default: ../App.config next to this script)")
    parser.add_argument("--values", default=os.path.join(HERE, "fr_unit.json"),
                        help="JSON hardware values, re-read on every command "
                             "(default: stubs/fr_unit.json)")
    parser.add_argument("--record", default=None,
                        help="append every received command to FILE, one line each")
    parser.add_argument("-v", "--verbose", action="store_true",
                        help="log frames and events on stderr")
    args = parser.parse_args(argv)

    unit = None
    try:
        cfg = read_app_config(args.app_config)
        unit = Unit(cfg, args.values, args.record, args.verbose)
        unit.load_values(strict=True)
        unit.open_all()
        if not unit.stop:
            sys.stdout.write("ready\n")
            sys.stdout.flush()
            unit.run()
    except (StandInError, OSError) as e:
        sys.stderr.write("fr_unit: %s\n" % e)
        return 2
    finally:
        if unit is not None:
            unit.close_all()
    return 0


if __name__ == "__main__":
    sys.exit(main())
