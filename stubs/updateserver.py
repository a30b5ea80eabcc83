#!/usr/bin/env python3
"""Stand-in (not product code) for the update server of ObveZa.FutureCentralControl.

Listens on 127.0.0.1 (the address of the program's UpdateServer setting) and answers every GET with
  <update version="VERSION" url="http://127.0.0.1:PORT/download">MESSAGE</update>
MESSAGE is a placeholder (no product text). Each request line is printed, so the check IDs can be seen.
Usage: python3 stubs/updateserver.py [--port 8003] [--version 1.12]
"""
import argparse, http.server
from xml.sax.saxutils import quoteattr


def main():
    ap = argparse.ArgumentParser()
    ap.add_argument('--port', type=int, default=8003)
    ap.add_argument('--version', default='1.12')
    args = ap.parse_args()
    body = ('<update version=%s url="http://127.0.0.1:%d/download">update %s</update>'
            % (quoteattr(args.version), args.port, args.version)).encode()

    class Handler(http.server.BaseHTTPRequestHandler):
        def do_GET(self):
            print(self.requestline, flush=True)
            self.send_response(200)
            self.send_header('Content-Type', 'text/xml')
            self.send_header('Content-Length', str(len(body)))
            self.end_headers()
            self.wfile.write(body)

    http.server.HTTPServer(('127.0.0.1', args.port), Handler).serve_forever()


if __name__ == '__main__':
    main()
