#!/usr/bin/env python3
# Stand-in for the UHF188 reader's network module (its UDP configuration port, 65535),
# written for this project so the configurator's network settings page can be tried
# without hardware. Python 3 standard library only. Protocol (see src/Reader/SocketCommand.cs,
# src/Reader/UHFReader188_Q_Functions.cs): ASCII datagrams
#   "L"                  -> "L"              (the program ignores the reply, but waits for one)
#   "W", "E"             -> no reply         (begin/end of a write session; nobody reads it)
#   "G<cypher>|<code>"   -> "A<value>|<code>"
#   "S<cypher><value>|<code>" -> stores value, no reply (SendDataBySocket never reads)
#   anything else        -> no reply
# The stored IPs/ports are only strings handed back to the program; nothing is sent to them.
import argparse, json, os, socket, sys

# cypher -> factory value, in SocketCommand order (codes |1 .. |21). Numeric codes follow
# the usual serial-device-server conventions (e.g. BR 3 = 9600, BB 1 = 8 data bits).
DEFAULTS = {
    "ON": "admin", "DN": "UHF188-NET", "FE": "00-08-DC-12-34-56", "IP": "192.168.1.190",
    "PN": "6000", "TP": "1", "RM": "0", "CM": "0", "CT": "5", "FC": "0", "DT": "0",
    "BR": "3", "PR": "0", "BB": "1", "RC": "0", "ML": "255", "MD": "1",
    "DI": "192.168.1.100", "DP": "6001", "GI": "192.168.1.1", "NM": "255.255.255.0",
}
READ_ONLY = {"FE"}  # MAC


def load(path):
    values = dict(DEFAULTS)
    if path and os.path.exists(path):
        with open(path) as f:
            saved = json.load(f)
        values.update({k: str(v) for k, v in saved.items() if k in DEFAULTS})
    return values


def save(path, values):
    tmp = path + ".tmp"
    with open(tmp, "w") as f:
        json.dump(values, f, indent=1)
    os.replace(tmp, path)


def handle(text, values, state):
    """Return (reply or None, note for the log)."""
    if text == "L":
        return "L", "login"
    if text in ("W", "E"):
        return None, "write session " + ("begin" if text == "W" else "end")
    cypher = text[1:3]
    if text[:1] not in ("G", "S") or cypher not in DEFAULTS:
        return None, "unknown, ignored"
    body, sep, code = text[3:].rpartition("|")
    if not sep:
        body, code = text[3:], ""
    if text[0] == "G":
        return "A%s|%s" % (values[cypher], code), "get " + cypher
    if cypher in READ_ONLY:
        return None, "set %s ignored (read-only)" % cypher
    values[cypher] = body
    if state:
        save(state, values)
    return None, "set %s = %r" % (cypher, body)


def main():
    ap = argparse.ArgumentParser(description="Stand-in for the reader's UDP configuration port.")
    ap.add_argument("--host", default="127.0.0.1")
    ap.add_argument("--port", type=int, default=65535)
    ap.add_argument("--state", help="JSON file: load values at start, save after each S-command")
    args = ap.parse_args()
    values = load(args.state)
    sock = socket.socket(socket.AF_INET, socket.SOCK_DGRAM)
    sock.bind((args.host, args.port))
    print("netmodule listening on udp %s:%d" % (args.host, args.port), flush=True)
    try:
        while True:
            data, peer = sock.recvfrom(2048)
            text = data.decode("ascii", "replace")
            reply, note = handle(text, values, args.state)
            if reply is not None:  # answer at once: the program waits only 10 ms
                sock.sendto(reply.encode("ascii", "replace"), peer)
            print("%s:%d %r -> %r  (%s)" % (peer[0], peer[1], text, reply, note), flush=True)
    except KeyboardInterrupt:
        pass
    finally:
        sock.close()


if __name__ == "__main__":
    sys.exit(main())
