# Stands in for the two servers the program calls: the dictionary site (GET http://site.example/api/dic,
# used by Abc.DownloadAbc) and the Yandex translate API (GET https://translate.yandex.net/api/v1.5/
# tr.json/translate, used by PnlText.btnOnline_Click). It is an HTTP proxy on 127.0.0.1, reached
# through http_proxy (WebClient) and https_proxy (HttpClient); it refuses every other host.
# Both answers come from words.tsv beside this file. Usage: python3 server.py [port] (default 8765).
import json
import os
import re
import ssl
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit

HERE = os.path.dirname(os.path.abspath(__file__))
SITE = "site.example"
TRANSLATE = "translate.yandex.net"


def load_rows():
    """Rows of words.tsv as dicts of text, column names from its first non-comment line."""
    with open(os.path.join(HERE, "words.tsv"), encoding="utf-8") as f:
        lines = [line.rstrip("\n") for line in f if line.strip() and not line.startswith("#")]
    cols = lines[0].split("\t")
    return [dict(zip(cols, line.split("\t"))) for line in lines[1:]]


def translate(text):
    """Word by word: each word becomes w1_tr_main of its row; unknown words and the rest stay."""
    tr = {r["word"]: r["w1_tr_main"] for r in load_rows() if r["w1_tr_main"] != "null"}

    def one(m):
        word = m.group(0)
        t = tr.get(word.lower(), word)
        return t[:1].upper() + t[1:] if word[:1].isupper() and t != word else t
    return re.sub(r"[A-Za-z]+(?:['`][A-Za-z]+)?", one, text)


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"
    tunnel = None  # host name inside a CONNECT tunnel

    def answer(self, status, obj):
        body = json.dumps(obj).encode("ascii")
        self.send_response(status)
        self.send_header("Content-Type", "application/json; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def refuse(self):
        self.send_error(403, "Only %s and %s are served here" % (SITE, TRANSLATE))

    def do_GET(self):
        url = urlsplit(self.path)
        host = self.tunnel or url.hostname
        if host == SITE and not self.tunnel and url.path == "/api/dic":
            self.answer(200, {"data": load_rows()})
        elif host == TRANSLATE and self.tunnel and url.path == "/api/v1.5/tr.json/translate":
            q = parse_qs(url.query, keep_blank_values=True)
            text = q.get("text", [""])[0]
            self.answer(200, {"code": 200, "lang": q.get("lang", ["en-ru"])[0], "text": [translate(text)]})
        elif host in (SITE, TRANSLATE):
            self.send_error(404)
        else:
            self.refuse()

    def do_CONNECT(self):
        if self.tunnel or self.path != TRANSLATE + ":443":
            return self.refuse()
        self.send_response(200, "Connection Established")
        self.end_headers()
        self.close_connection = True
        try:
            conn = self.server.tls.wrap_socket(self.connection, server_side=True)
        except (ssl.SSLError, OSError) as e:
            return self.log_message("TLS failed: %s", e)
        TunnelHandler(conn, self.client_address, self.server)

    def do_POST(self):
        self.refuse()


class TunnelHandler(Handler):
    tunnel = TRANSLATE


def main():
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8765
    server = ThreadingHTTPServer(("127.0.0.1", port), Handler)
    server.tls = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
    certs = os.path.join(HERE, "certs")
    server.tls.load_cert_chain(os.path.join(certs, "server.pem"), os.path.join(certs, "server.key"))
    print("listening on 127.0.0.1:%d" % port, flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
