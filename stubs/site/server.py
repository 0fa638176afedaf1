#!/usr/bin/env python3
"""Stand-in for the maker's web sites (the update site and the registration site): a small HTTP server on this
machine (loopback only) that serves the files kept beside it, the update site's UpdateInfo.xml files under
updatedata/, and takes the registration site's POSTs: each is appended, as its path and form data, to posts.log
beside it and answered "OK". The programs
keep the addresses they name; the standard http_proxy setting points their web requests here, so requests
come proxy-style ("GET http://host/path") and the path of the address picks the file, whatever the host.
Usage: python3 stubs/site/server.py [port]   (port 8070 unless given)"""
import functools, http.server, os, sys, urllib.parse


class Handler(http.server.SimpleHTTPRequestHandler):
    def translate_path(self, path):
        return super().translate_path(urllib.parse.urlsplit(path).path)

    def do_POST(self):
        data = self.rfile.read(int(self.headers.get("Content-Length", 0))).decode()
        with open(os.path.join(self.directory, "posts.log"), "a") as log:
            log.write(urllib.parse.urlsplit(self.path).path + " " + data + "\n")
        self.send_response(200)
        self.send_header("Content-Length", "2")
        self.end_headers()
        self.wfile.write(b"OK")


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8070
    handler = functools.partial(Handler, directory=os.path.dirname(os.path.abspath(__file__)))
    http.server.ThreadingHTTPServer(("127.0.0.1", port), handler).serve_forever()
