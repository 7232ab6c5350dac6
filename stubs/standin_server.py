#!/usr/bin/env python3
"""Stand-in for the servers that VideoBuilder calls and that can't be had here: the update host,
Picasa's photo feed, Amazon's product API and Pinterest's pin search. It runs on loopback as the
proxy that Mono's WebClient and WebRequest use (http_proxy); for https it answers CONNECT and speaks
TLS itself, with a certificate for those hosts signed by an authority of its own. Pictures come
from a folder, matched by file name; update files from another folder, by path, over https only.

usage: standin_server.py PORT PICTURES UPDATES SECRET CERTIFICATE KEY
"""
import base64
import hashlib
import hmac
import os
import ssl
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qsl, quote, unquote, urlsplit

port, pictures, updates, secret, certificate, key = sys.argv[1:7]
tls_context = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
tls_context.load_cert_chain(certificate, key)


def rfc3986(text):
    return quote(text, safe="-_.~")


def matching(query):
    """Names of the pictures whose file name contains the query, case-insensitive."""
    return sorted(name for name in os.listdir(pictures) if query.lower() in name.lower())


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"
    scheme = "http"

    def do_CONNECT(self):
        self.send_response(200)
        self.end_headers()
        TlsHandler(tls_context.wrap_socket(self.connection, server_side=True), self.client_address, self.server)
        self.close_connection = True

    def do_GET(self):
        url = urlsplit(self.path)
        host = (url.hostname or self.headers.get("Host", "").split(":")[0]).lower()
        query = dict(parse_qsl(url.query, keep_blank_values=True))
        address = "%s://%s/pictures/" % (self.scheme, host)

        if url.path.startswith("/pictures/"):
            self.send_file(os.path.join(pictures, unquote(os.path.basename(url.path))), "image/png")
        elif host == "updates-host.example" and self.scheme == "https":
            self.send_file(os.path.join(updates, url.path.lstrip("/")), "text/xml")
        elif host == "picasaweb.google.com" and url.path == "/data/feed/base/all":
            names = matching(query.get("q", ""))[:int(query.get("max-results", "100"))]
            entries = "".join('<entry><content type="image/png" src="%s"/></entry>' % (address + quote(name)) for name in names)
            self.reply(200, '<?xml version="1.0"?><feed xmlns="http://www.w3.org/2005/Atom">%s</feed>' % entries, "application/atom+xml")
        elif host == "webservices.amazon.com" and url.path == "/onca/xml":
            self.amazon(host, url.path, query, address)
        elif host == "pinterest.com" and url.path == "/search/pins/":
            images = "".join('<img src="%s">' % (address + quote(name)) for name in matching(query.get("q", "")))
            self.reply(200, "<html><body>%s</body></html>" % images, "text/html")
        else:
            self.reply(404, "not found", "text/plain")

    def amazon(self, host, path, query, address):
        """Checks the signature of the canonical request, then lists the pictures that match the
        Keywords, each as an Item with a LargeImage URL."""
        signature = query.pop("Signature", "")
        canonical = "&".join("%s=%s" % (rfc3986(k), rfc3986(v)) for k, v in sorted(query.items()))
        digest = hmac.new(secret.encode(), ("GET\n%s\n%s\n%s" % (host, path, canonical)).encode(), hashlib.sha256).digest()
        if not hmac.compare_digest(signature, base64.b64encode(digest).decode()):
            return self.reply(403, "<ItemSearchErrorResponse><Error><Code>SignatureDoesNotMatch</Code></Error></ItemSearchErrorResponse>", "text/xml")
        items = "".join("<Item><LargeImage><URL>%s</URL></LargeImage></Item>" % (address + quote(name)) for name in matching(query.get("Keywords", "")))
        self.reply(200, '<?xml version="1.0"?><ItemSearchResponse><Items>%s</Items></ItemSearchResponse>' % items, "text/xml")

    def send_file(self, path, content_type):
        if not os.path.isfile(path):
            return self.reply(404, "not found", "text/plain")
        with open(path, "rb") as f:
            self.reply(200, f.read(), content_type)

    def reply(self, status, body, content_type):
        if isinstance(body, str):
            body = body.encode()
        self.send_response(status)
        self.send_header("Content-Type", content_type)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


class TlsHandler(Handler):
    scheme = "https"


ThreadingHTTPServer(("127.0.0.1", int(port)), Handler).serve_forever()
