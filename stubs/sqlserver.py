# Stand-in for SQL Server: speaks the TDS that SqlConnection and SqlDataAdapter.Fill need on
# 127.0.0.1:1433, accepts any login and runs each query on SQLite loaded from the .sql file given.
import socket, sqlite3, struct, sys, threading

SCRIPT = open(sys.argv[1]).read()


def b_varchar(text):
    return bytes([len(text)]) + text.encode('utf-16-le')


def receive(conn):
    payload = b''
    while True:
        header = conn.recv(8, socket.MSG_WAITALL)
        if len(header) < 8:
            return None, None
        kind, status, length = struct.unpack('>BBH', header[:4])
        payload += conn.recv(length - 8, socket.MSG_WAITALL)
        if status & 1:
            return kind, payload


def send(conn, data):
    for start in range(0, len(data), 4088):
        piece = data[start:start + 4088]
        last = start + 4088 >= len(data)
        conn.sendall(struct.pack('>BBHHBB', 4, last, len(piece) + 8, 0, 1, 0) + piece)


def done(count=0):
    return struct.pack('<BHHQ', 0xFD, 0x10, 0xC1, count)


def result(cursor):
    rows = cursor.fetchall()
    names = [column[0] for column in cursor.description]
    numeric = [all(isinstance(row[i], int) for row in rows if row[i] is not None) for i in range(len(names))]
    out = struct.pack('<BH', 0x81, len(names))
    for name, is_int in zip(names, numeric):
        out += struct.pack('<IH', 0, 1)
        out += bytes([0x26, 8]) if is_int else bytes([0xE7]) + struct.pack('<H', 8000) + bytes([9, 4, 0xD0, 0, 0x34])
        out += b_varchar(name)
    for row in rows:
        out += bytes([0xD1])
        for value, is_int in zip(row, numeric):
            if value is None:
                out += b'\0' if is_int else b'\xff\xff'
            elif is_int:
                out += bytes([8]) + struct.pack('<q', value)
            else:
                text = str(value).encode('utf-16-le')
                out += struct.pack('<H', len(text)) + text
    return out + done(len(rows))


def serve(conn):
    database = sqlite3.connect(':memory:')
    database.executescript(SCRIPT)
    with conn:
        while True:
            kind, payload = receive(conn)
            if kind is None:
                return
            if kind == 0x12:
                send(conn, bytes([0, 0, 11, 0, 6, 1, 0, 17, 0, 1, 0xFF, 9, 0, 0, 0, 0, 0, 2]))
            elif kind == 0x10:
                body = bytes([1, 0x74, 0, 0, 4]) + b_varchar('sqlserver.py') + bytes([9, 0, 0, 0])
                send(conn, struct.pack('<BH', 0xAD, len(body)) + body + done())
            elif kind == 1:
                headers = struct.unpack('<I', payload[:4])[0]
                send(conn, result(database.execute(payload[headers:].decode('utf-16-le'))))


server = socket.socket()
server.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
server.bind(('127.0.0.1', 1433))
server.listen()
while True:
    threading.Thread(target=serve, args=(server.accept()[0],), daemon=True).start()
