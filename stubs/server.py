#!/usr/bin/env python3
"""Stand-in for the servers the program talks to: the account service (/Account/Token,
/Account/ExternalToken), the translation service's configuration (/config) and the connection
check (/generate_204). Users, social tokens and the configuration come from accounts.json.

Usage: server.py [port] [tokens file]. Listens on 127.0.0.1 (port 8765 by default); issued refresh
tokens are kept in the tokens file when one is given, so they outlive a restart. TOKEN_LIFETIME
(seconds, default 3600) sets how long an access token lives."""
import json, os, secrets, sys, threading, time
from email.utils import formatdate
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs

with open(os.path.join(os.path.dirname(os.path.abspath(__file__)), "accounts.json"), encoding="utf-8") as f:
    DATA = json.load(f)
PORT = int(sys.argv[1]) if len(sys.argv) > 1 else 8765
TOKENS_FILE = sys.argv[2] if len(sys.argv) > 2 else None
LIFETIME = int(os.environ.get("TOKEN_LIFETIME", "3600"))
lock = threading.Lock()
refresh_tokens = {}  # refresh token -> the user's email
if TOKENS_FILE and os.path.exists(TOKENS_FILE):
    with open(TOKENS_FILE) as f:
        refresh_tokens = json.load(f)


def user(email):
    return next((u for u in DATA["users"] if u["email"] == email), None)


def issue(account):
    refresh = secrets.token_urlsafe(24)
    refresh_tokens[refresh] = account["email"]
    if TOKENS_FILE:
        with open(TOKENS_FILE, "w") as f:
            json.dump(refresh_tokens, f)
    return {"access_token": secrets.token_urlsafe(24), "refresh_token": refresh,
            ".expires": formatdate(time.time() + LIFETIME, usegmt=True),
            "email": account["email"], "display_name": account["display_name"]}


class Handler(BaseHTTPRequestHandler):
    def reply(self, status, body=None):
        data = json.dumps(body).encode("utf-8") if body is not None else b""
        self.send_response(status)
        self.send_header("Content-Type", "application/json; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def log_message(self, fmt, *args):
        print("%s %s" % (self.address_string(), fmt % args), flush=True)

    def do_GET(self):
        if self.path == "/generate_204":
            self.reply(204)
        elif self.path == "/config":
            self.reply(200, DATA["config"])
        else:
            self.reply(404, {"error": "not_found"})

    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length", 0))).decode("utf-8")
        form = {k: v[0] for k, v in parse_qs(body, keep_blank_values=True).items()}
        account = None
        with lock:
            if self.path == "/Account/Token" and form.get("grant_type") == "password" and form.get("device_id"):
                found = user(form.get("username"))
                account = found if found and found["password"] == form.get("password") else None
            elif self.path == "/Account/Token" and form.get("grant_type") == "refresh_token":
                email = refresh_tokens.pop(form.get("refresh_token"), None)
                account = email and user(email)
            elif self.path == "/Account/ExternalToken" and form.get("token_type") == "access_token" and form.get("device_id"):
                link = next((s for s in DATA["social"]
                             if s["provider"] == form.get("provider") and s["token"] == form.get("token")), None)
                account = link and user(link["email"])
            elif self.path not in ("/Account/Token", "/Account/ExternalToken"):
                return self.reply(404, {"error": "not_found"})
            if account:
                return self.reply(200, issue(account))
        self.reply(400, {"error": "invalid_grant"})


if __name__ == "__main__":
    print("stand-in server on http://127.0.0.1:%d" % PORT, flush=True)
    ThreadingHTTPServer(("127.0.0.1", PORT), Handler).serve_forever()
