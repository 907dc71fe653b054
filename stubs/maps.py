# Stand-in for the Google Static Maps server, on this machine. It answers the static map path with
# a blank JPEG of the requested size (times scale), and 400 when no path is given; each request is
# printed. Run with Debian's python3 (it needs python3-pil): /usr/bin/python3 stubs/maps.py PORT
import io
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import parse_qs, urlsplit

from PIL import Image


class StaticMap(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        query = parse_qs(url.query)
        if url.path != "/maps/api/staticmap":
            self.send_error(404)
            return
        if "path" not in query:
            self.send_error(400, "path is missing")
            return
        width, height = (int(n) for n in query.get("size", ["640x640"])[0].split("x"))
        scale = int(query.get("scale", ["1"])[0])
        image = io.BytesIO()
        Image.new("RGB", (width * scale, height * scale), "white").save(image, "JPEG")
        self.send_response(200)
        self.send_header("Content-Type", "image/jpeg")
        self.send_header("Content-Length", str(image.tell()))
        self.end_headers()
        self.wfile.write(image.getvalue())


HTTPServer(("127.0.0.1", int(sys.argv[1])), StaticMap).serve_forever()
