#!/usr/bin/env python3
"""Stand-in (not product code) for the online project index ObveZa.Sound downloads from.

Serves on 127.0.0.1 (the program's ProjectIndexUrl setting points here) the files of --dir, laid out
as <dir>/<project>/<version>.<ext> (e.g. demo/1.0.prj), and /projects.xml listing them as
  <projects><project name="demo"><version version="1.0" date="2026-12-13" href="demo/1.0.prj"/>
  </project></projects>
(date = the file's modification day; the format is defined once in 001_part/src/MainForm.cs,
LoadProjectIndex; no part holds one).
Usage: python3 stubs/projectserver.py --dir DIR [--port 8001]
"""
import argparse, datetime, functools, os
from http.server import HTTPServer, SimpleHTTPRequestHandler
from xml.sax.saxutils import quoteattr


class Handler(SimpleHTTPRequestHandler):
    def do_GET(self):
        if self.path != '/projects.xml':
            return super().do_GET()
        root, rows = self.directory, []
        for name in sorted(os.listdir(root)):
            folder = os.path.join(root, name)
            if not os.path.isdir(folder):
                continue
            versions = ''.join('<version version=%s date="%s" href=%s/>' % (
                quoteattr(os.path.splitext(f)[0]),
                datetime.date.fromtimestamp(os.path.getmtime(os.path.join(folder, f))).isoformat(),
                quoteattr(name + '/' + f)) for f in sorted(os.listdir(folder)))
            rows.append('<project name=%s>%s</project>' % (quoteattr(name), versions))
        body = ('<projects>%s</projects>' % ''.join(rows)).encode()
        self.send_response(200)
        self.send_header('Content-Type', 'text/xml')
        self.send_header('Content-Length', str(len(body)))
        self.end_headers()
        self.wfile.write(body)


def main():
    ap = argparse.ArgumentParser()
    ap.add_argument('--dir', required=True)
    ap.add_argument('--port', type=int, default=8001)
    args = ap.parse_args()
    HTTPServer(('127.0.0.1', args.port), functools.partial(Handler, directory=args.dir)).serve_forever()


if __name__ == '__main__':
    main()
