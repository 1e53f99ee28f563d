#!/usr/bin/env python3
"""Stand-in for the SC3 web services, which can't be reached from here.

Listens on 127.0.0.1 (port: first argument, default 8190) and answers POST on the three service
paths named in sc3data.json beside it (the same paths as the portal's PCParametro rows):
comunas and giros from that file, and the creation of an entidad from the JSON body, answering
{"EntidadId": "<new id>"}, or "0" when the body lacks the RUT or the name or the RUT was created before.
"""
import json, os, sys, threading, time
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

DATA = json.load(open(os.path.join(os.path.dirname(os.path.abspath(__file__)), "sc3data.json"), encoding="utf-8"))
PATHS = DATA["paths"]
created = {}
last_id = [0]
lock = threading.Lock()


def crear_entidad(body):
    try:
        entidad = json.loads(body or "{}")
    except ValueError:
        return "0"
    rut = str(entidad.get("EntidadCodIdentificador", "")).strip()
    nombre = str(entidad.get("EntidadNombre", "")).strip()
    with lock:
        if not rut or not nombre or rut in created:
            return "0"
        # ids keep growing across restarts: tenths of a second since 2025
        last_id[0] = max(last_id[0] + 1, int((time.time() - 1735689600) * 10))
        created[rut] = str(last_id[0])
        return created[rut]


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length") or 0)).decode("utf-8")
        if self.path == PATHS["comunas"]:
            answer = {"SDTComunas": DATA["SDTComunas"]}
        elif self.path == PATHS["giros"]:
            answer = {"SDTGiros": DATA["SDTGiros"]}
        elif self.path == PATHS["crear"]:
            answer = {"EntidadId": crear_entidad(body)}
        else:
            self.send_error(404)
            return
        data = json.dumps(answer, ensure_ascii=False).encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "application/json; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8190
    ThreadingHTTPServer(("127.0.0.1", port), Handler).serve_forever()
