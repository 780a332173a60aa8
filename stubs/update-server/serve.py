#!/usr/bin/env python3
"""Stand-in for the product's update server (the host the Help > Changelog window loads its
version list from). It serves the files of this folder, among them version.json (a JSON array of
{version, released, changelog[]}), over plain HTTP on the loopback address only.

Usage: python3 stubs/update-server/serve.py [PORT]   (default 8080; 0 picks a free port)
It prints the address of version.json once it listens; start the program with
ANIVOXEL_CHANGELOG_URL set to that address.
"""
import functools
import http.server
import os
import sys

port = int(sys.argv[1]) if len(sys.argv) > 1 else 8080
folder = os.path.dirname(os.path.abspath(__file__))
handler = functools.partial(http.server.SimpleHTTPRequestHandler, directory=folder)

with http.server.ThreadingHTTPServer(("127.0.0.1", port), handler) as server:
    print(f"http://127.0.0.1:{server.server_address[1]}/version.json", flush=True)
    server.serve_forever()
