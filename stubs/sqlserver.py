# SQL Server stand-in: counts @CustomerID in stubs/Orders.txt.
import socket, struct
done = b'\xfd' + bytes(12)
server = socket.create_server(('127.0.0.1', 1433))
while True:
    connection = server.accept()[0]
    stream = connection.makefile('rb')
    while header := stream.read(8):
        body = stream.read(header[2] * 256 + header[3] - 8)
        if header[0] == 18:
            answer = bytes.fromhex('01 0006 0001 ff 02')
        elif header[0] == 16:
            answer = bytes.fromhex('e3 0800 07 05 0904000000 00 ad 0a00 01 74000004 00 00000000') + done
        else:
            position = struct.unpack('<I', body[:4])[0] + 6
            while position < len(body):
                position += body[position] * 2 + 12
                value = body[position:position + struct.unpack_from('<H', body, position - 2)[0]]
                position += len(value)
            count = open('stubs/Orders.txt').read().split().count(value.decode('utf-16le'))
            answer = bytes.fromhex('81 0100 000000000000 38 00 d1') + struct.pack('<i', count) + done
        connection.sendall(struct.pack('>BBH4x', 4, 1, len(answer) + 8) + answer)
