#!/usr/bin/env python3
# Stand-in for the cycling data server, which can't be had here. It serves the files under a folder
# to requests that reach it as an HTTP proxy, whose request line carries the whole URL:
# http://cyclingdata.example/data/Cycling/AlsaNorStage.xml?RAND=... is served from
# FOLDER/data/Cycling/AlsaNorStage.xml; the query is ignored.
# Usage: python3 cyclingdata.py PORT [FOLDER]   (FOLDER is the sample folder beside this file by default)
import functools
import http.server
import os
import sys
import urllib.parse


class ProxyPathHandler(http.server.SimpleHTTPRequestHandler):
    def translate_path(self, path):
        return super().translate_path(urllib.parse.urlsplit(path).path)


if __name__ == "__main__":
    port = int(sys.argv[1])
    folder = sys.argv[2] if len(sys.argv) > 2 else os.path.join(os.path.dirname(os.path.abspath(__file__)), "sample")
    handler = functools.partial(ProxyPathHandler, directory=folder)
    http.server.ThreadingHTTPServer(("127.0.0.1", port), handler).serve_forever()
