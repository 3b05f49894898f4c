# Stand-in for the picture website the program talks to, which cannot be had.
# It serves the albums in its own data.json and draws its own pictures (plain PNGs).
import argparse
import base64
import json
import os
import struct
import threading
import zlib
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, unquote, urlsplit

DATA_PATH = os.path.join(os.path.dirname(os.path.abspath(__file__)), "data.json")
with open(DATA_PATH, encoding="utf-8") as data_file:
    DATA = json.load(data_file)
ALBUMS = {album["id"]: album for album in DATA["albums"]}
SHARES = []
SHARES_LOCK = threading.Lock()


def make_png(width, height, key):
    """Draw a solid mid-tone picture with a darker 1-px border, its colour taken from key."""
    digest = zlib.crc32(key.encode("utf-8"))
    fill = bytes(64 + ((digest >> shift) & 0xFF) * 128 // 255 for shift in (0, 8, 16))
    edge = bytes(value * 2 // 3 for value in fill)
    if width < 3 or height < 3:
        rows = [edge * width] * height
    else:
        middle = edge + fill * (width - 2) + edge
        rows = [edge * width] + [middle] * (height - 2) + [edge * width]
    raw = b"".join(b"\x00" + row for row in rows)

    def chunk(kind, body):
        return struct.pack(">I", len(body)) + kind + body + struct.pack(">I", zlib.crc32(kind + body))

    header = struct.pack(">IIBBBBB", width, height, 8, 2, 0, 0, 0)
    return (b"\x89PNG\r\n\x1a\n" + chunk(b"IHDR", header)
            + chunk(b"IDAT", zlib.compress(raw)) + chunk(b"IEND", b""))


def cover_height(album):
    width, height = album["pics"][0]
    return max(1, round(200 * height / width))


def first(query, name, default=""):
    return query.get(name, [default])[0]


def number(query, name, default, lowest):
    try:
        return max(lowest, int(first(query, name, str(default))))
    except ValueError:
        return default


def paged(items, query):
    page = number(query, "page", 1, 1)
    count = number(query, "count", 20, 0)
    start = (page - 1) * count
    return items[start:start + count]


def matches(album, pair):
    """pair is "cat,tag" or just "cat"."""
    cat, _, tag = pair.partition(",")
    return album["cat"] == cat and (not tag or album["tag"] == tag)


def filtered(query):
    albums = DATA["albums"]
    cat = first(query, "cat")
    if cat:
        albums = [album for album in albums if matches(album, cat)]
    cats = [pair for pair in first(query, "cats").split("_") if pair]
    if cats:
        albums = [album for album in albums if any(matches(album, pair) for pair in cats)]
    return albums


def ordered(albums, field):
    """Largest first: field "date" gives newest first, "views" gives most viewed first."""
    return sorted(albums, key=lambda album: album[field], reverse=True)


class Handler(BaseHTTPRequestHandler):
    def log_message(self, format, *args):
        pass

    def base_url(self):
        host = self.headers.get("Host") or "%s:%d" % self.server.server_address[:2]
        return "http://%s/" % host

    def send(self, status, body, content_type):
        self.send_response(status)
        self.send_header("Content-Type", content_type)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def send_json(self, value, status=200):
        body = json.dumps(value, ensure_ascii=False).encode("utf-8")
        self.send(status, body, "application/json; charset=utf-8")

    def send_not_found(self):
        self.send(404, b"not found", "text/plain; charset=utf-8")

    def send_list(self, albums):
        base = self.base_url()
        items = [{"_id": album["id"], "title": album["title"], "url": base + "cover/" + album["id"],
                  "size": len(album["pics"]), "h200": cover_height(album), "d": album["d"]}
                 for album in albums]
        self.send_json({"count": len(items), "data": items})

    def do_GET(self):
        parts = urlsplit(self.path)
        path = unquote(parts.path)
        query = parse_qs(parts.query)
        if path == "/":
            self.send(200, b"ok", "text/plain; charset=utf-8")
        elif path == "/new":
            self.send_list(paged(ordered(filtered(query), "date"), query))
        elif path == "/hot":
            self.send_list(paged(ordered(filtered(query), "views"), query))
        elif path == "/search":
            title = first(query, "title")
            found = [album for album in DATA["albums"] if title in album["title"]]
            self.send_list(paged(ordered(found, "date"), query))
        elif path == "/related":
            album = ALBUMS.get(first(query, "id"))
            others = [] if album is None else [
                other for other in DATA["albums"] if other["cat"] == album["cat"] and other is not album]
            self.send_list(ordered(others, "date")[:20])
        elif path == "/album":
            self.send_album(first(query, "id"))
        elif path == "/tuijian":
            self.send_tuijian(query)
        elif path.startswith("/cover/"):
            album = ALBUMS.get(path[len("/cover/"):])
            if album is None:
                self.send_not_found()
            else:
                self.send(200, make_png(200, cover_height(album), album["id"]), "image/png")
        elif path.startswith("/img/"):
            self.send_picture(path[len("/img/"):])
        else:
            self.send_not_found()

    def send_album(self, album_id):
        album = ALBUMS.get(album_id)
        if album is None:
            self.send_not_found()
            return
        base = self.base_url()
        pictures = [{"_id": "%s-%d" % (album_id, n), "title": album["title"],
                     "url": "%simg/%s-%d" % (base, album_id, n), "d": album["d"]}
                    for n in range(len(album["pics"]))]
        self.send_json({"data": pictures})

    def send_tuijian(self, query):
        base = self.base_url()
        ranked = ordered(DATA["albums"], "views")
        items = [{"album_id": album["id"], "pic_url": base + "cover/" + album["id"],
                  "click_url": "", "cat": album["cat"] + "," + album["tag"]}
                 for album in paged(ranked[:8], query)]
        if items:
            items.insert(2, {"album_id": "", "pic_url": base + "cover/" + ranked[8]["id"],
                             "click_url": DATA["ad_url"], "cat": ""})
        self.send_json({"data": items})

    def send_picture(self, name):
        small = name.endswith("!w100")
        if small:
            name = name[:-len("!w100")]
        album_id, _, index = name.rpartition("-")
        album = ALBUMS.get(album_id)
        if album is None or not index.isdigit() or int(index) >= len(album["pics"]):
            self.send_not_found()
            return
        width, height = album["pics"][int(index)]
        if small:
            width, height = 100, max(1, round(100 * height / width))
        self.send(200, make_png(width, height, name), "image/png")

    def do_POST(self):
        if urlsplit(self.path).path != "/share":
            self.send_not_found()
            return
        length = int(self.headers.get("Content-Length") or 0)
        form = parse_qs(self.rfile.read(length).decode("utf-8", "replace"))
        text = first(form, "text")
        if not text.strip():
            self.send_json({"ok": 0, "error": "分享内容不能为空"}, 400)
            return
        try:
            # A "+" left unescaped in the form body arrives as a space.
            picture = base64.b64decode(first(form, "pic").replace(" ", "+"))
        except ValueError:
            self.send_json({"ok": 0, "error": "图片数据无效"}, 400)
            return
        with SHARES_LOCK:
            SHARES.append({"text": text, "pic_bytes_length": len(picture)})
            post_id = len(SHARES)
        self.send_json({"ok": 1, "id": post_id})


def main():
    parser = argparse.ArgumentParser(description="Stand-in for the picture website.")
    parser.add_argument("--port", type=int, default=8765)
    args = parser.parse_args()
    # The client opens dozens of picture connections at once; the default backlog of 5 drops them.
    ThreadingHTTPServer.request_queue_size = 128
    server = ThreadingHTTPServer(("127.0.0.1", args.port), Handler)
    print("serving on port %d (Ctrl+C to stop)" % args.port)
    try:
        server.serve_forever()
    except KeyboardInterrupt:
        server.server_close()


if __name__ == "__main__":
    main()
