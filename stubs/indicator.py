#!/usr/bin/env python3
"""Stand-in for the PCE weighing indicator, a device that is not rebuilt here.

It speaks the indicator's line protocol on 127.0.0.1, port 10001 unless another is given:
`python3 stubs/indicator.py [port]`. Lines end with CR LF and each gets one answer:
  KEY=VALUE  stores VALUE and answers OK; SP.NOBJECTS=... first forgets all that is stored
  KEY        answers KEY=VALUE when a value that isn't empty is stored, else KEY
  a KEY that doesn't begin with SP. answers ??
It serves one connection at a time and keeps what it is sent in memory while it runs.
"""
import socketserver
import sys

store = {}


class Handler(socketserver.StreamRequestHandler):
    def handle(self):
        for raw in self.rfile:
            key, equals, value = raw.decode("ascii", "replace").rstrip("\r\n").partition("=")
            if not key.startswith("SP."):
                answer = "??"
            elif equals:
                if key == "SP.NOBJECTS":
                    store.clear()
                store[key] = value
                answer = "OK"
            else:
                answer = key + "=" + store[key] if store.get(key) else key
            self.wfile.write((answer + "\r\n").encode("ascii"))


if __name__ == "__main__":
    socketserver.TCPServer.allow_reuse_address = True
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 10001
    with socketserver.TCPServer(("127.0.0.1", port), Handler) as server:
        server.serve_forever()
