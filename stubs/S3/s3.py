#!/usr/bin/env python3
# Stand-in for Amazon S3, the server the X3 lens focus snapshots go to (quaviVia.ExternalComponents.FtpAmazon,
# AWSSDK.S3 pointed here by AWS_ENDPOINT_URL_S3=http://127.0.0.1:<port>). Not S3: it takes PutObject only,
# path style (PUT /<bucket>/<key>), the body plain or aws-chunked (decoded to x-amz-decoded-content-length
# bytes), writes it to <folder>/<bucket>/<key> and answers 200 with the body's MD5 as ETag. It checks no
# signature or key. It prints its port and keeps it in <folder>/port:   s3.py <folder> [port (0: any free)]
import hashlib, os, sys, urllib.parse
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

folder = os.path.abspath(sys.argv[1])


def decode_chunked(body):
    # "<hex size>[;chunk-signature=...]\r\n<data>\r\n" ... "0...\r\n" [trailer lines] "\r\n"
    data, pos = b'', 0
    while True:
        end = body.index(b'\r\n', pos)
        size = int(body[pos:end].split(b';')[0], 16)
        pos = end + 2
        if size == 0:
            return data
        data += body[pos:pos + size]
        pos += size + 2


class Handler(BaseHTTPRequestHandler):
    protocol_version = 'HTTP/1.1'  # answers Expect: 100-continue

    def do_PUT(self):
        body = self.rfile.read(int(self.headers.get('Content-Length', 0)))
        if 'aws-chunked' in self.headers.get('Content-Encoding', '') or \
                self.headers.get('x-amz-content-sha256', '').startswith('STREAMING-'):
            body = decode_chunked(body)
            if len(body) != int(self.headers['x-amz-decoded-content-length']):
                return self.answer(400, b'<Error><Code>IncompleteBody</Code></Error>')
        bucket, _, key = urllib.parse.unquote(urllib.parse.urlsplit(self.path).path).lstrip('/').partition('/')
        path = os.path.join(folder, bucket, key)
        os.makedirs(os.path.dirname(path), exist_ok=True)
        with open(path, 'wb') as f:
            f.write(body)
        self.answer(200, b'', {'ETag': '"%s"' % hashlib.md5(body).hexdigest()})

    def answer(self, code, body, headers={}):
        self.send_response(code)
        for name, value in headers.items():
            self.send_header(name, value)
        self.send_header('Content-Length', str(len(body)))
        self.end_headers()
        self.wfile.write(body)


server = ThreadingHTTPServer(('127.0.0.1', int(sys.argv[2]) if len(sys.argv) > 2 else 0), Handler)
os.makedirs(folder, exist_ok=True)
with open(os.path.join(folder, 'port'), 'w') as f:
    f.write(str(server.server_port))
print(server.server_port, flush=True)
server.serve_forever()
