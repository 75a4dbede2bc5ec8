#!/usr/bin/env python3
"""Receptor SMTP local: stand-in for the mail server that the screens send to with
System.Net.Mail (the settings and the table funciones.configuracion_correos_galnelin point them at
127.0.0.1:2525). It accepts every message (EHLO/HELO, AUTH PLAIN/LOGIN accepted as given, MAIL,
RCPT, DATA, RSET, NOOP, QUIT) and writes each one, as received, to a .eml file in the outbox
folder, so a run can read what was sent. Python 3 standard library only.

    python3 stubs/smtp/receptor_smtp.py [--host 127.0.0.1] [--port 2525] [--carpeta stubs/smtp/outbox]
"""
import argparse
import datetime
import itertools
import os
import socketserver
import threading

_contador = itertools.count(1)
_candado = threading.Lock()


class Sesion(socketserver.StreamRequestHandler):
    carpeta = "outbox"

    def responder(self, linea):
        self.wfile.write((linea + "\r\n").encode("ascii"))
        self.wfile.flush()

    def leer(self):
        linea = self.rfile.readline(65536)
        if not linea:
            return None
        return linea.decode("utf-8", "replace").rstrip("\r\n")

    def handle(self):
        remitente, destinos = None, []
        self.responder("220 localhost receptor SMTP listo")
        while True:
            linea = self.leer()
            if linea is None:
                return
            orden = linea[:4].upper()
            if orden in ("EHLO",):
                self.wfile.write(b"250-localhost\r\n250-AUTH PLAIN LOGIN\r\n250-8BITMIME\r\n250 SIZE 52428800\r\n")
                self.wfile.flush()
            elif orden == "HELO":
                self.responder("250 localhost")
            elif orden == "AUTH":
                partes = linea.split()
                mecanismo = partes[1].upper() if len(partes) > 1 else ""
                if mecanismo == "LOGIN":
                    if len(partes) < 3:
                        self.responder("334 VXNlcm5hbWU6")
                        if self.leer() is None:
                            return
                    self.responder("334 UGFzc3dvcmQ6")
                    if self.leer() is None:
                        return
                elif mecanismo == "PLAIN" and len(partes) < 3:
                    self.responder("334 ")
                    if self.leer() is None:
                        return
                self.responder("235 2.7.0 Autenticado")
            elif orden == "MAIL":
                remitente, destinos = linea.split(":", 1)[1].strip() if ":" in linea else "", []
                self.responder("250 2.1.0 Ok")
            elif orden == "RCPT":
                destinos.append(linea.split(":", 1)[1].strip() if ":" in linea else "")
                self.responder("250 2.1.5 Ok")
            elif orden == "DATA":
                if not destinos:
                    self.responder("503 5.5.1 Falta RCPT")
                    continue
                self.responder("354 Termine con <CRLF>.<CRLF>")
                cuerpo = []
                while True:
                    crudo = self.rfile.readline(1 << 20)
                    if not crudo:
                        return
                    if crudo in (b".\r\n", b".\n"):
                        break
                    if crudo.startswith(b".."):
                        crudo = crudo[1:]
                    cuerpo.append(crudo)
                nombre = self.guardar(remitente, destinos, b"".join(cuerpo))
                self.responder("250 2.0.0 Ok guardado " + nombre)
                remitente, destinos = None, []
            elif orden == "RSET":
                remitente, destinos = None, []
                self.responder("250 2.0.0 Ok")
            elif orden == "NOOP":
                self.responder("250 2.0.0 Ok")
            elif orden == "QUIT":
                self.responder("221 2.0.0 Adios")
                return
            elif orden == "STAR":
                self.responder("454 4.7.0 TLS no disponible")
            else:
                self.responder("502 5.5.2 Orden no reconocida")

    def guardar(self, remitente, destinos, datos):
        with _candado:
            n = next(_contador)
        marca = datetime.datetime.now().strftime("%Y%m%d_%H%M%S_%f")
        nombre = "%s_%04d.eml" % (marca, n)
        os.makedirs(self.carpeta, exist_ok=True)
        ruta = os.path.join(self.carpeta, nombre)
        encabezado = ("X-Sobre-Remitente: %s\r\nX-Sobre-Destinos: %s\r\n" % (remitente, ", ".join(destinos))).encode("utf-8")
        with open(ruta + ".tmp", "wb") as f:
            f.write(encabezado)
            f.write(datos)
        os.replace(ruta + ".tmp", ruta)
        print("mensaje guardado: " + ruta, flush=True)
        return nombre


class Servidor(socketserver.ThreadingMixIn, socketserver.TCPServer):
    allow_reuse_address = True
    daemon_threads = True


def main():
    p = argparse.ArgumentParser(description="Receptor SMTP que guarda cada mensaje en una carpeta.")
    p.add_argument("--host", default="127.0.0.1")
    p.add_argument("--port", type=int, default=2525)
    p.add_argument("--carpeta", default=os.path.join(os.path.dirname(os.path.abspath(__file__)), "outbox"))
    a = p.parse_args()
    Sesion.carpeta = a.carpeta
    os.makedirs(a.carpeta, exist_ok=True)
    with Servidor((a.host, a.port), Sesion) as s:
        print("receptor SMTP en %s:%d, mensajes en %s" % (a.host, a.port, a.carpeta), flush=True)
        s.serve_forever()


if __name__ == "__main__":
    main()
