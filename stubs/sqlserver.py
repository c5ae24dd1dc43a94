#!/usr/bin/env python3
"""SQL Server stand-in for the Feanor Manager (not the real server).

The FEANOR SQL Server cannot be had here, so this small replacement speaks just enough TDS 7.4
(MS-TDS) for System.Data.SqlClient to log in, send SQL batches and sp_executesql calls, and read
their results. Every statement is handed to SQLite, in one database file made from src/FEANOR.sql.
It serves only the T-SQL the program sends: a leading USE FEANOR, the dbo. prefix, TOP n,
SCOPE_IDENTITY(), GETDATE() and BACKUP DATABASE ... TO DISK=@disk.

    python3 stubs/sqlserver.py [--db FILE] [--port 1434]
"""
import argparse
import datetime
import math
import os
import re
import socketserver
import sqlite3
import struct
import threading

SCHEMA = os.path.join(os.path.dirname(os.path.abspath(__file__)), '..', 'src', 'FEANOR.sql')
EPOCH = datetime.datetime(1900, 1, 1)
TICKS_PER_DAY = 86400 * 300  # DATETIME keeps the time of day in 1/300 seconds
COLLATION = bytes([0x09, 0x04, 0xD0, 0x00, 0x34])  # SQL_Latin1_General_CP1_CI_AS

BATCH, RPC, REPLY, ATTENTION, LOGIN7, PRELOGIN = 0x01, 0x03, 0x04, 0x06, 0x10, 0x12
DONE, DONEPROC, DONEINPROC = 0xFD, 0xFE, 0xFF
DONE_MORE, DONE_ERROR, DONE_COUNT, DONE_ATTN = 0x01, 0x02, 0x10, 0x20
INTN, FLTN, BITN, DATETIMN, NVARCHAR = 0x26, 0x6D, 0x68, 0x6F, 0xE7


class DateTimeValue(float):
    """A DATETIME column value: days since 1900-01-01, the time as a fraction."""


sqlite3.register_converter('BIT', lambda b: bool(int(float(b))))
sqlite3.register_converter('DATETIME', lambda b: DateTimeValue(float(b)))


def to_days(moment):
    return (moment - EPOCH).total_seconds() / 86400


def b_varchar(text):
    return bytes([len(text)]) + text.encode('utf-16-le')


def us_varchar(text):
    return struct.pack('<H', len(text)) + text.encode('utf-16-le')


def token(kind, body):
    return bytes([kind]) + struct.pack('<H', len(body)) + body


def done(status, count=0, kind=DONE):
    return struct.pack('<BHHQ', kind, status, 0, count)


def error(message):
    return token(0xAA, struct.pack('<iBB', 50000, 1, 16) + us_varchar(message[:4000]) + b_varchar('FEANOR') + b_varchar('') + struct.pack('<i', 1))


def to_sqlite(statement):
    """Rewrites the T-SQL the program sends into SQLite's dialect."""
    statement = re.sub(r'\bdbo\.', '', statement, flags=re.I)
    statement = re.sub(r'\bSCOPE_IDENTITY\(\)', 'last_insert_rowid()', statement, flags=re.I)
    top = re.match(r'(\s*SELECT\s+)TOP\s+(\d+)\s+(.*)$', statement, flags=re.I | re.S)
    if top:
        statement = '%s%s LIMIT %s' % (top.group(1), top.group(3), top.group(2))
    return statement


def split_statements(sql):
    """The statements of a batch: split at semicolons outside quotes, without a leading USE."""
    sql = re.sub(r'^\s*USE\s+\w+\s*;?', '', sql, flags=re.I)
    parts, current, quoted = [], '', False
    for char in sql:
        if char == "'":
            quoted = not quoted
        if char == ';' and not quoted:
            parts.append(current)
            current = ''
        else:
            current += char
    parts.append(current)
    return [part.strip() for part in parts if part.strip()]


class Reader:
    def __init__(self, data, position=0):
        self.data, self.position = data, position

    def take(self, count):
        chunk = self.data[self.position:self.position + count]
        self.position += count
        return chunk

    def unpack(self, fmt):
        return struct.unpack(fmt, self.take(struct.calcsize(fmt)))[0]

    def skip_all_headers(self):
        self.position += struct.unpack('<I', self.data[self.position:self.position + 4])[0]


def read_parameter(reader):
    """One RPC parameter: its name without @, and its value for SQLite."""
    name = reader.take(reader.unpack('<B') * 2).decode('utf-16-le').lstrip('@')
    reader.take(1)  # status flags
    kind = reader.unpack('<B')
    if kind == NVARCHAR:
        size = reader.unpack('<H')
        reader.take(5)
        if size == 0xFFFF:  # nvarchar(max), sent in chunks
            if reader.unpack('<Q') == 0xFFFFFFFFFFFFFFFF:
                return name, None
            value = b''
            while True:
                chunk = reader.unpack('<I')
                if chunk == 0:
                    break
                value += reader.take(chunk)
        else:
            length = reader.unpack('<H')
            if length == 0xFFFF:
                return name, None
            value = reader.take(length)
        return name, value.decode('utf-16-le')
    if kind not in (INTN, FLTN, BITN, DATETIMN):
        raise ValueError('parameter type 0x%02X is not served' % kind)
    reader.take(1)  # maximum length
    length = reader.unpack('<B')
    if length == 0:
        return name, None
    raw = reader.take(length)
    if kind == INTN:
        return name, int.from_bytes(raw, 'little', signed=True)
    if kind == BITN:
        return name, raw[0]
    if kind == FLTN:
        return name, struct.unpack('<d' if length == 8 else '<f', raw)[0]
    days, ticks = struct.unpack('<iI', raw)
    return name, days + ticks / TICKS_PER_DAY


def column_kind(values):
    present = [value for value in values if value is not None]
    if not present:
        return NVARCHAR
    if all(isinstance(value, bool) for value in present):
        return BITN
    if all(isinstance(value, DateTimeValue) for value in present):
        return DATETIMN
    if all(isinstance(value, int) for value in present):
        return INTN
    if all(isinstance(value, (int, float)) for value in present):
        return FLTN
    return NVARCHAR


def encode_value(kind, value):
    if value is None:
        return b'\xff\xff' if kind == NVARCHAR else b'\x00'
    if kind == INTN:
        return b'\x04' + struct.pack('<i', value)
    if kind == FLTN:
        return b'\x08' + struct.pack('<d', value)
    if kind == BITN:
        return b'\x01' + bytes([1 if value else 0])
    if kind == DATETIMN:
        days = math.floor(value)
        ticks = round((value - days) * TICKS_PER_DAY)
        if ticks >= TICKS_PER_DAY:
            days, ticks = days + 1, ticks - TICKS_PER_DAY
        return b'\x08' + struct.pack('<iI', days, ticks)
    text = str(value).encode('utf-16-le')
    return struct.pack('<H', len(text)) + text


def result_set(cursor):
    rows = cursor.fetchall()
    names = [column[0][:128] for column in cursor.description]
    kinds = [column_kind([row[i] for row in rows]) for i in range(len(names))]
    out = b'\x81' + struct.pack('<H', len(names))
    for name, kind in zip(names, kinds):
        out += struct.pack('<IHB', 0, 0x0001, kind)
        out += struct.pack('<H', 8000) + COLLATION if kind == NVARCHAR else bytes([{INTN: 4, FLTN: 8, BITN: 1, DATETIMN: 8}[kind]])
        out += b_varchar(name)
    for row in rows:
        out += b'\xd1' + b''.join(encode_value(kind, value) for kind, value in zip(kinds, row))
    return out, len(rows)


class Database:
    def __init__(self, path):
        new = not os.path.exists(path)
        self.connection = sqlite3.connect(path, detect_types=sqlite3.PARSE_DECLTYPES, check_same_thread=False, isolation_level=None)
        self.connection.create_function('GETDATE', 0, lambda: to_days(datetime.datetime.now()))
        self.lock = threading.Lock()
        if new:
            with open(SCHEMA) as schema:
                self.connection.executescript(schema.read().replace('INT IDENTITY(1,1) PRIMARY KEY', 'INTEGER PRIMARY KEY'))

    def run(self, sql, parameters, done_kind):
        """The tokens answering a batch (a result and DONE for each statement, in order), and
        whether a statement failed."""
        statements = split_statements(sql)
        out = b''
        with self.lock:
            for number, statement in enumerate(statements):
                more = DONE_MORE if number < len(statements) - 1 else 0
                try:
                    backup = re.match(r'BACKUP\s+DATABASE\s+\w+\s+TO\s+DISK\s*=\s*@(\w+)$', statement, flags=re.I)
                    if backup:
                        target = sqlite3.connect(parameters[backup.group(1)])
                        self.connection.backup(target)
                        target.close()
                        out += done(more, 0, done_kind)
                        continue
                    cursor = self.connection.execute(to_sqlite(statement), parameters)
                    if cursor.description is None:
                        out += done(more | DONE_COUNT, max(cursor.rowcount, 0), done_kind)
                    else:
                        rows, count = result_set(cursor)
                        out += rows + done(more | DONE_COUNT, count, done_kind)
                except Exception as failure:
                    return out + error(str(failure)) + done(DONE_ERROR, 0, done_kind), True
        return out or done(0, 0, done_kind), False


def prelogin_reply():
    # Version, encryption not supported, instance match, no MARS.
    options = [(0, bytes([15, 0, 0x07, 0xD0, 0, 0])), (1, b'\x02'), (2, b'\x00'), (4, b'\x00')]
    head, body = b'', b''
    for option, data in options:
        head += struct.pack('>BHH', option, 5 * len(options) + 1 + len(body), len(data))
        body += data
    return head + b'\xff' + body


def login_reply(packet_size):
    size = str(packet_size)
    return (token(0xE3, b'\x01' + b_varchar('FEANOR') + b_varchar('master'))
            + token(0xE3, b'\x07' + bytes([len(COLLATION)]) + COLLATION + b'\x00')
            + token(0xE3, b'\x04' + b_varchar(size) + b_varchar(size))
            + token(0xAD, b'\x01' + bytes([0x74, 0, 0, 0x04]) + b_varchar('Microsoft SQL Server') + bytes([15, 0, 0x07, 0xD0]))
            + done(0))


class Connection(socketserver.BaseRequestHandler):
    packet_size = 4096

    def receive(self, count):
        data = b''
        while len(data) < count:
            chunk = self.request.recv(count - len(data))
            if not chunk:
                raise EOFError
            data += chunk
        return data

    def read_message(self):
        payload = b''
        while True:
            header = self.receive(8)
            payload += self.receive(struct.unpack('>H', header[2:4])[0] - 8)
            if header[1] & 0x01:
                return header[0], payload

    def send_message(self, payload):
        room = self.packet_size - 8
        parts = [payload[i:i + room] for i in range(0, len(payload), room)] or [b'']
        for number, part in enumerate(parts):
            status = 0x01 if number == len(parts) - 1 else 0x00
            self.request.sendall(struct.pack('>BBHHBB', REPLY, status, len(part) + 8, 0, (number + 1) % 256, 0) + part)

    def handle(self):
        database = self.server.database
        try:
            while True:
                kind, payload = self.read_message()
                if kind == PRELOGIN:
                    self.send_message(prelogin_reply())
                elif kind == LOGIN7:
                    self.packet_size = struct.unpack('<I', payload[8:12])[0] or 4096
                    self.send_message(login_reply(self.packet_size))
                elif kind == BATCH:
                    reader = Reader(payload)
                    reader.skip_all_headers()
                    self.send_message(database.run(payload[reader.position:].decode('utf-16-le'), {}, DONE)[0])
                elif kind == RPC:
                    self.send_message(self.execute_sql(database, payload))
                elif kind == ATTENTION:
                    self.send_message(done(DONE_ATTN))
                else:
                    self.send_message(done(0))
        except (EOFError, ConnectionError):
            pass

    def execute_sql(self, database, payload):
        reader = Reader(payload)
        reader.skip_all_headers()
        if reader.unpack('<H') != 0xFFFF or reader.unpack('<H') != 10:
            return error('Only sp_executesql is served') + done(DONE_ERROR, 0, DONEPROC)
        reader.take(2)  # option flags
        try:
            values = []
            while reader.position < len(payload):
                values.append(read_parameter(reader))
        except Exception as failure:
            return error(str(failure)) + done(DONE_ERROR, 0, DONEPROC)
        statement = values[0][1]
        parameters = dict(values[2:])
        tokens, failed = database.run(statement, parameters, DONEINPROC)
        return tokens + b'\x79' + struct.pack('<i', 0) + done(DONE_ERROR if failed else 0, 0, DONEPROC)


class Server(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


def main():
    parser = argparse.ArgumentParser(description='SQL Server stand-in for the Feanor Manager')
    parser.add_argument('--db', default='feanor.db')
    parser.add_argument('--port', type=int, default=1434)
    arguments = parser.parse_args()
    server = Server(('127.0.0.1', arguments.port), Connection)
    server.database = Database(arguments.db)
    print('SQL Server stand-in on 127.0.0.1:%d, database %s' % (arguments.port, arguments.db), flush=True)
    server.serve_forever()


if __name__ == '__main__':
    main()
