#!/usr/bin/env python3
"""Stand-in (not product code) for the update server ObveZa.Update's Query job asks.

Serves on 127.0.0.1 (the updater's UpdateUrl setting points here) the files of --dir, laid out as
<dir>/<hex name>/<version>.hex (e.g. 001.hex/1.0.hex), and /updates.xml listing them as
  <updates><file name="001.hex" version="1.0" href="001.hex/1.0.hex"/>...</updates>
(the list format is defined once in 002_part/src/HexUploadForm.Worker.cs; no part holds one).
Usage: python3 stubs/hexserver.py --dir DIR [--port 8002]
"""
import argparse, functools, os
from http.server import HTTPServer, SimpleHTTPRequestHandler
from xml.sax.saxutils import quoteattr


class Handler(SimpleHTTPRequestHandler):
    def do_GET(self):
        if self.path != '/updates.xml':
            return super().do_GET()
        root = self.directory
        rows = ['<file name=%s version=%s href=%s/>' % (quoteattr(n), quoteattr(v[:-4]), quoteattr(n + '/' + v))
                for n in sorted(os.listdir(root)) if os.path.isdir(os.path.join(root, n))
                for v in sorted(os.listdir(os.path.join(root, n))) if v.endswith('.hex')]
        body = ('<updates>%s</updates>' % ''.join(rows)).encode()
        self.send_response(200)
        self.send_header('Content-Type', 'text/xml')
        self.send_header('Content-Length', str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == '__main__':
    ap = argparse.ArgumentParser()
    ap.add_argument('--dir', required=True)
    ap.add_argument('--port', type=int, default=8002)
    a = ap.parse_args()
    HTTPServer(('127.0.0.1', a.port), functools.partial(Handler, directory=a.dir)).serve_forever()
