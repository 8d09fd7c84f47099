"""Stand-in for Twitter's API, for tests; not Twitter. Serves the accounts in accounts.json on a free
local port and runs the command that it is given with TWITTER_API_URL set, exiting with its code."""
import base64, json, os, subprocess, sys, threading
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import parse_qs
from xml.sax.saxutils import escape

ACCOUNTS = json.load(open(os.path.join(os.path.dirname(__file__), "accounts.json")))


class Twitter(BaseHTTPRequestHandler):
    def serve(self, path, answer):
        name, _, password = base64.b64decode(self.headers.get("Authorization", "")[6:]).decode().partition(":")
        if ACCOUNTS.get(name, {}).get("password") != password:
            code, body = 401, ""
        else:
            code, body = answer(name) if self.path == path else (404, "")
        self.send_response(code)
        self.end_headers()
        self.wfile.write(body.encode())

    def do_GET(self):
        self.serve("/statuses/friends.xml", lambda name: (200, "<users>%s</users>" % "".join(
            "<user><screen_name>%s</screen_name></user>" % escape(f) for f in ACCOUNTS[name]["friends"])))

    def do_POST(self):
        status = parse_qs(self.rfile.read(int(self.headers["Content-Length"])).decode()).get("status", [""])[0]

        def update(name):
            if not status:
                return 403, ""
            print("%s: %s" % (name, status), flush=True)
            return 200, "<status><text>%s</text></status>" % escape(status)
        self.serve("/statuses/update.xml", update)


server = HTTPServer(("127.0.0.1", 0), Twitter)
threading.Thread(target=server.serve_forever, daemon=True).start()
os.environ["TWITTER_API_URL"] = "http://127.0.0.1:%d/" % server.server_port
sys.exit(subprocess.call(sys.argv[1:]))
