#!/usr/bin/env python3
"""Stand-in for the browsers' drivers: chromedriver, IEDriverServer.exe, geckodriver and msedgedriver.

Selenium starts it under each of those names with --port=N (or --port N). It starts Debian's
/usr/bin/chromedriver on a free port of 127.0.0.1 and hands every WebDriver request on to it, except that a
new session gets Chromium's capabilities in place of the requested browser's (IE, Firefox and Edge have no
driver here, and Chromium as root needs --no-sandbox), and maximize is carried out as full screen. It adds
its pid to driver.pids in the working folder; on SIGTERM it ends its sessions (and so Chromium) and its
chromedriver.
"""
import json
import os
import re
import signal
import socket
import subprocess
import sys
import time
import urllib.error
import urllib.request
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

CHROMIUM = {"browserName": "chrome", "goog:chromeOptions": {"args": [
    "--no-sandbox", "--disable-background-networking", "--no-first-run", "--disable-component-update",
    "--disable-sync"]}}

args = " ".join(sys.argv[1:])
port = int(re.search(r"--port[= ](\d+)", args).group(1))
with socket.socket() as s:
    s.bind(("127.0.0.1", 0))
    inner = "http://127.0.0.1:%d" % s.getsockname()[1]
chromedriver = subprocess.Popen(["/usr/bin/chromedriver", "--port=" + inner.rsplit(":", 1)[1]],
                                stdout=subprocess.DEVNULL, stderr=subprocess.DEVNULL)
sessions = set()


def call(method, path, body=None):
    request = urllib.request.Request(inner + path, body, {"Content-Type": "application/json"}, method=method)
    try:
        with urllib.request.urlopen(request) as response:
            return response.status, response.read()
    except urllib.error.HTTPError as error:
        return error.code, error.read()


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def forward(self):
        body = self.rfile.read(int(self.headers.get("Content-Length", 0))) or None
        path = self.path
        if self.command == "POST" and path == "/session":
            body = json.dumps({"capabilities": {"alwaysMatch": CHROMIUM, "firstMatch": [{}]}}).encode()
        if path.endswith("/window/maximize"):
            path = path[:-len("maximize")] + "fullscreen"
        status, data = call(self.command, path, body)
        if self.command == "POST" and path == "/session" and status == 200:
            sessions.add(json.loads(data)["value"]["sessionId"])
        if self.command == "DELETE" and path.count("/") == 2:
            sessions.discard(path.split("/")[2])
        self.send_response(status)
        self.send_header("Content-Type", "application/json; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    do_GET = do_POST = do_DELETE = forward

    def log_message(self, *args):
        pass


def end(*_):
    for session in list(sessions):
        call("DELETE", "/session/" + session)
    chromedriver.terminate()
    os._exit(0)


for _ in range(100):
    try:
        call("GET", "/status")
        break
    except OSError:
        time.sleep(0.1)
signal.signal(signal.SIGTERM, end)
with open("driver.pids", "a") as pids:
    pids.write("%d\n" % os.getpid())
ThreadingHTTPServer(("127.0.0.1", port), Handler).serve_forever()
