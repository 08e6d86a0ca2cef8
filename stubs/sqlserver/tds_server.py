#!/usr/bin/env python3
"""Stand-in for SQL Server, not the real server: a small TDS 7.4 server on 127.0.0.1 that hands
each statement to SQLite. It speaks only what the order-query tool's System.Data.SqlClient sends:
PRELOGIN without TLS, LOGIN7 (any user and password), SQL batches, and sp_executesql RPCs with
NVARCHAR and INT parameters; results come back as NVARCHAR and INT columns.

    python3 tds_server.py [--port 14330] [--db FILE] [DATA.sql ...]

A missing database file is made from the schema src/Order-management.sql and then the DATA files.
"""
import argparse, os, re, socketserver, sqlite3, struct

SCHEMA = os.path.join(os.path.dirname(os.path.abspath(__file__)), "..", "..", "src", "Order-management.sql")
COLLATION = bytes([0x09, 0x04, 0xD0, 0x00, 0x34])
SET_OPTION = re.compile(r"\s*\bSET\s+(FMTONLY|NO_BROWSETABLE)\s+(ON|OFF)\s*;?", re.I)
TABLE = re.compile(r"\bfrom\s+\[?(\w+)\]?", re.I)


def b_varchar(text):
    return bytes([len(text.encode("utf-16-le")) // 2]) + text.encode("utf-16-le")


def us_varchar(text):
    return struct.pack("<H", len(text.encode("utf-16-le")) // 2) + text.encode("utf-16-le")


def token(kind, payload):
    return struct.pack("<BH", kind, len(payload)) + payload


def done(kind, status, command, count):
    return struct.pack("<BHHQ", kind, status, command, count)


def prelogin():
    # VERSION, ENCRYPTION not supported (no TLS), INSTOPT, empty THREADID, MARS off
    options = [(0, bytes([15, 0, 0x07, 0xD0, 0, 0])), (1, b"\x02"), (2, b"\x00"), (3, b""), (4, b"\x00")]
    head, body = b"", b""
    for option, value in options:
        head += struct.pack(">BHH", option, len(options) * 5 + 1 + len(body), len(value))
        body += value
    return head + b"\xff" + body


def login_ack():
    database = token(0xE3, b"\x01" + b_varchar("Order-management") + b_varchar("master"))
    collation = token(0xE3, b"\x07" + bytes([len(COLLATION)]) + COLLATION + b"\x00")
    ack = token(0xAD, b"\x01" + bytes([0x74, 0, 0, 4]) + b_varchar("TDS stand-in") + bytes([15, 0, 0, 0]))
    return database + collation + ack + done(0xFD, 0, 0, 0)


def read_value(data, pos):
    kind = data[pos]
    if kind == 0x26:  # INTN: max length, length, value
        size = data[pos + 2]
        pos += 3
        return (int.from_bytes(data[pos:pos + size], "little", signed=True) if size else None), pos + size
    if kind == 0xE7:  # NVARCHAR: max length, collation, length (0xFFFF is NULL), UTF-16 text
        size = struct.unpack_from("<H", data, pos + 8)[0]
        pos += 10
        if size == 0xFFFF:
            return None, pos
        return data[pos:pos + size].decode("utf-16-le"), pos + size
    raise ValueError("parameter type 0x%02x" % kind)


class Handler(socketserver.BaseRequestHandler):
    def handle(self):
        self.db = sqlite3.connect(self.server.database, isolation_level=None)
        self.fmtonly = self.no_browsetable = False
        replies = {0x12: lambda data: prelogin(), 0x10: lambda data: login_ack(), 0x01: self.batch, 0x03: self.rpc}
        while True:
            kind, data = self.read_message()
            if kind not in replies:
                break
            self.send_message(replies[kind](data))

    def receive(self, size):
        buffer = b""
        while len(buffer) < size:
            chunk = self.request.recv(size - len(buffer))
            if not chunk:
                raise EOFError
            buffer += chunk
        return buffer

    def read_message(self):
        data = b""
        try:
            while True:
                kind, status, length = struct.unpack(">BBH", self.receive(8)[:4])
                data += self.receive(length - 8)
                if status & 0x01:  # end of message
                    return kind, data
        except (EOFError, OSError):
            return None, None

    def send_message(self, data):
        size = 4096 - 8
        chunks = [data[i:i + size] for i in range(0, len(data), size)]
        for number, chunk in enumerate(chunks, 1):
            last = 1 if number == len(chunks) else 0
            self.request.sendall(struct.pack(">BBHHBB", 0x04, last, len(chunk) + 8, 0, number % 256, 0) + chunk)

    def batch(self, data):
        text = data[struct.unpack_from("<I", data)[0]:].decode("utf-16-le")
        results = self.run(text, {})
        return b"".join(tokens + done(0xFD, 0x10 | (i < len(results) - 1), command, count)
                        for i, (tokens, command, count) in enumerate(results)) or done(0xFD, 0, 0, 0)

    def rpc(self, data):
        pos = struct.unpack_from("<I", data)[0] + 4 + 2  # ALL_HEADERS, 0xFFFF and proc id 10 (sp_executesql), flags
        values = []
        while pos < len(data):
            name = data[pos + 1:pos + 1 + 2 * data[pos]].decode("utf-16-le")
            value, pos = read_value(data, pos + 2 + 2 * data[pos])
            values.append((name, value))
        results = self.run(values[0][1], {name[1:]: value for name, value in values[2:]})
        self.fmtonly = self.no_browsetable = False  # the client sends no reset after an RPC
        body = b"".join(tokens + done(0xFF, 0x11, command, count) for tokens, command, count in results)
        return body + struct.pack("<Bi", 0x79, 0) + done(0xFE, 0, 0, 0)

    def run(self, text, params):
        results, pos = [], 0
        for option in list(SET_OPTION.finditer(text)) + [None]:
            sql = text[pos:option.start() if option else len(text)].strip()
            if sql:
                try:
                    results.append(self.execute(sql, params))
                except sqlite3.Error as error:
                    message = us_varchar(str(error)) + b_varchar("stand-in") + b_varchar("")
                    results.append((token(0xAA, struct.pack("<iBB", 50000, 1, 16) + message + struct.pack("<i", 1)), 0, 0))
            if option:
                setattr(self, option.group(1).lower(), option.group(2).upper() == "ON")
                pos = option.end()
        return results

    def execute(self, sql, params):
        cursor = self.db.execute(sql, params)
        if cursor.description is None:
            return b"", 0xC5, cursor.rowcount
        table = TABLE.search(sql).group(1)
        schema = {row[1].lower(): row for row in self.db.execute("PRAGMA table_info([%s])" % table)}
        columns = []
        tokens = struct.pack("<BH", 0x81, len(cursor.description))
        for description in cursor.description:
            cid, name, declared, notnull, default, key = schema.get(description[0].lower(), (0, "", "", 0, None, 0))
            kind = ("int4" if notnull else "intn") if declared.lower().startswith("int") else "nvarchar"
            type_info = {"int4": b"\x38", "intn": b"\x26\x04"}.get(kind, b"\xe7" + struct.pack("<H", 8000) + COLLATION)
            tokens += struct.pack("<IH", 0, 0x08 | (not notnull)) + type_info + b_varchar(description[0])
            columns.append((kind, key))
        if self.no_browsetable:
            tokens += token(0xA4, b"\x01" + us_varchar(table))
            tokens += token(0xA5, b"".join(bytes([i + 1, 1, 0x08 if key else 0]) for i, (kind, key) in enumerate(columns)))
        rows = [] if self.fmtonly else cursor.fetchall()
        cursor.close()
        for row in rows:
            tokens += b"\xd1"
            for (kind, key), value in zip(columns, row):
                if kind == "int4":
                    tokens += struct.pack("<i", value)
                elif kind == "intn":
                    tokens += b"\x00" if value is None else struct.pack("<Bi", 4, value)
                elif value is None:
                    tokens += b"\xff\xff"
                else:
                    text = str(value).encode("utf-16-le")
                    tokens += struct.pack("<H", len(text)) + text
        return tokens, 0xC1, len(rows)


def main():
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument("--port", type=int, default=14330)
    parser.add_argument("--db", default="Order-management.db")
    parser.add_argument("data", nargs="*")
    args = parser.parse_args()
    if not os.path.exists(args.db):
        db = sqlite3.connect(args.db)
        for path in [SCHEMA] + args.data:
            with open(path, encoding="utf-8") as script:
                db.executescript(script.read())
        db.commit()
        db.close()
    socketserver.ThreadingTCPServer.allow_reuse_address = True
    socketserver.ThreadingTCPServer.daemon_threads = True
    server = socketserver.ThreadingTCPServer(("127.0.0.1", args.port), Handler)
    server.database = args.db
    print("TDS stand-in on 127.0.0.1:%d, database %s" % (args.port, args.db), flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
