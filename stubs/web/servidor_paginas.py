#!/usr/bin/env python3
"""Servidor de paginas local: stand-in for the web pages of the larger program that the screens
open (App.config: base_lealtad_taller_url, base_lealtad_taller_vehiculo_url; the url_script of
telemercadeo.scripts). Python 3 standard library only; it reads and writes the workshop database
through the psql client, passing every value as a psql variable (:'name').

  /lealtad/vehiculo?vehiculoid=N   the vehicle's page (frmExploradorInternet): its data, owner and
                                   work orders.
  /lealtad/taller?carnet=..&sucursal=..&numerocarnet=..&taller=1&visita=1&guid=G
                                   the loyalty page that frmCrearOrdenTrabajo shows and polls: the
                                   user looks up the vehicle by plate and picks it; the choice is
                                   stored in taller.proceso_crear_ot under the GUID, and the page
                                   then holds <div id="ya-eligio">ya</div>, which the screen's timer
                                   waits for before it reads the record by GUID.
  /telemercadeo/script?tabkey=K    the sales script of telemercadeo.scripts for that tab
                                   (frmPromocionesComboTaller).
  /taller/ficha/ingreso?id_ficha=N, /taller/ficha/diagnostico?id_ficha=N
                                   a visit's intake and diagnosis reports (the addresses that
                                   area_servicio.ft_devuelve_url_reportes_taller gives ctlEncabezado).

    python3 stubs/web/servidor_paginas.py [--host 127.0.0.1] [--port 8025] [--db workshop]
            [--pghost 127.0.0.1] [--pgport 5432] [--pguser postgres]   (password: PGPASSWORD, else workshop)
"""
import argparse
import csv
import html
import io
import os
import subprocess
import urllib.parse
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

CONF = {}


def consultar(sql, **variables):
    """Runs sql through psql with the values as psql variables; gives the rows as dicts."""
    orden = ["psql", "-X", "-q", "--csv", "-v", "ON_ERROR_STOP=1",
             "-h", CONF["pghost"], "-p", str(CONF["pgport"]), "-U", CONF["pguser"], "-d", CONF["db"]]
    for k, v in variables.items():
        orden += ["-v", "%s=%s" % (k, "" if v is None else v)]
    entorno = dict(os.environ)
    entorno.setdefault("PGPASSWORD", "workshop")
    r = subprocess.run(orden, input=sql, capture_output=True, text=True, env=entorno, timeout=30)
    if r.returncode != 0:
        raise RuntimeError(r.stderr.strip())
    texto = r.stdout.strip()
    if not texto:
        return []
    return list(csv.DictReader(io.StringIO(texto)))


def esc(v):
    return html.escape("" if v is None else str(v))


def pagina(titulo, cuerpo):
    return ("<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>%s</title>"
            "<style>body{font-family:Tahoma,Arial,sans-serif;font-size:13px}table{border-collapse:collapse}"
            "td,th{border:1px solid #999;padding:3px 6px}</style></head><body><h2>%s</h2>%s</body></html>"
            % (esc(titulo), esc(titulo), cuerpo))


def tabla(filas, columnas):
    if not filas:
        return "<p>Sin registros.</p>"
    t = ["<table><tr>%s</tr>" % "".join("<th>%s</th>" % esc(c[1]) for c in columnas)]
    for f in filas:
        t.append("<tr>%s</tr>" % "".join("<td>%s</td>" % (f.get(c[0]) if c[0].startswith("html_") else esc(f.get(c[0]))) for c in columnas))
    t.append("</table>")
    return "".join(t)


def vehiculo(q):
    vid = q.get("vehiculoid", "")
    if not vid.isdigit():
        return 400, pagina("Vehículo", "<p>Falta el vehículo (vehiculoid).</p>")
    datos = consultar("""SELECT v.vehiculoid, v.placa, v.vin, v.color, v.numerollanta, v.kilometraje, v.tipo_odometro,
       v.clienteid, trim(concat_ws(' ', c.nombre1, c.nombre2, c.apellido1, c.apellido2, c.nombre_empresa)) AS cliente
  FROM taller.vehiculo v LEFT JOIN taller.cliente c ON c.clienteid = v.clienteid
 WHERE v.vehiculoid = :'vid'::integer;""", vid=vid)
    if not datos:
        return 404, pagina("Vehículo", "<p>No existe el vehículo %s.</p>" % esc(vid))
    d = datos[0]
    cuerpo = ["<table>"]
    for k, t in (("placa", "Placa"), ("vin", "VIN"), ("color", "Color"), ("numerollanta", "Número de llanta"),
                 ("kilometraje", "Odómetro"), ("tipo_odometro", "Unidad"), ("clienteid", "Cliente"), ("cliente", "Nombre")):
        cuerpo.append("<tr><th>%s</th><td id=\"%s\">%s</td></tr>" % (esc(t), esc(k), esc(d.get(k))))
    cuerpo.append("</table><h3>Órdenes de trabajo</h3>")
    ordenes = consultar("""SELECT ordentrabajoid, to_char(fecha, 'YYYY-MM-DD HH24:MI') AS fecha, estado, kilometraje, sucursal
  FROM taller.ordentrabajo WHERE vehiculoid = :'vid'::integer ORDER BY fecha DESC;""", vid=vid)
    cuerpo.append(tabla(ordenes, [("ordentrabajoid", "Orden"), ("fecha", "Fecha"), ("estado", "Estado"),
                                  ("kilometraje", "Odómetro"), ("sucursal", "Sucursal")]))
    return 200, pagina("Vehículo " + (d.get("placa") or ""), "".join(cuerpo))


def eleccion(guid):
    if not guid:
        return None
    filas = consultar("SELECT vehiculoid, taller_clienteid FROM taller.proceso_crear_ot WHERE guid = :'guid' ORDER BY fecha DESC LIMIT 1;", guid=guid)
    return filas[0] if filas else None


def taller(q):
    guid = q.get("guid", "")
    elegido = eleccion(guid)
    marca = "<div id=\"ya-eligio\">%s</div>" % ("ya" if elegido else "")
    enc = ("<p>Carnet %s, tarjeta %s, sucursal %s.</p>" % (esc(q.get("carnet")), esc(q.get("numerocarnet")), esc(q.get("sucursal"))))
    if elegido:
        return 200, pagina("Lealtad taller", marca + enc + "<p>Vehículo elegido: %s (cliente %s).</p>"
                           % (esc(elegido["vehiculoid"]), esc(elegido["taller_clienteid"])))
    placa = q.get("placa", "").strip()
    ocultos = "".join("<input type=\"hidden\" name=\"%s\" value=\"%s\">" % (esc(k), esc(v)) for k, v in q.items() if k != "placa")
    form = ("<form method=\"get\" action=\"/lealtad/taller\">%s Placa: <input name=\"placa\" value=\"%s\">"
            " <input type=\"submit\" value=\"Buscar\"></form>" % (ocultos, esc(placa)))
    lista = ""
    if placa:
        filas = consultar("""SELECT v.vehiculoid, v.placa, v.vin, v.clienteid,
       trim(concat_ws(' ', c.nombre1, c.apellido1, c.nombre_empresa)) AS cliente
  FROM taller.vehiculo v LEFT JOIN taller.cliente c ON c.clienteid = v.clienteid
 WHERE upper(v.placa) LIKE '%' || upper(:'placa') || '%' ORDER BY v.placa LIMIT 50;""", placa=placa)
        for f in filas:
            enlace = "/lealtad/taller/elegir?" + urllib.parse.urlencode(dict(q, vehiculoid=f["vehiculoid"]))
            f["html_elegir"] = "<a href=\"%s\">Elegir</a>" % esc(enlace)
        lista = tabla(filas, [("placa", "Placa"), ("vin", "VIN"), ("clienteid", "Cliente"), ("cliente", "Nombre"), ("html_elegir", "")])
    return 200, pagina("Lealtad taller", marca + enc + form + lista)


def elegir(q):
    guid, vid = q.get("guid", ""), q.get("vehiculoid", "")
    if not guid or not vid.isdigit():
        return 400, pagina("Lealtad taller", "<div id=\"ya-eligio\"></div><p>Faltan guid o vehiculoid.</p>")
    consultar("""INSERT INTO taller.proceso_crear_ot (guid, vehiculoid, taller_clienteid, fecha)
SELECT :'guid', v.vehiculoid, v.clienteid, now() FROM taller.vehiculo v WHERE v.vehiculoid = :'vid'::integer;""", guid=guid, vid=vid)
    return taller(q)


def script(q):
    clave = q.get("tabkey", "")
    filas = consultar("SELECT tabkey, contenido FROM telemercadeo.scripts WHERE tabkey = :'clave';", clave=clave)
    if not filas:
        return 404, pagina("Script de televentas", "<p>No hay script para %s.</p>" % esc(clave))
    texto = filas[0].get("contenido") or ""
    return 200, pagina(filas[0]["tabkey"], "<div id=\"script\">%s</div>" % esc(texto).replace("\n", "<br>"))


def ficha_encabezado(fid):
    datos = consultar("""SELECT fi.id_ficha_ingreso, fi.id_ordentrabajo, to_char(fi.fecha_hora_creacion, 'YYYY-MM-DD HH24:MI') AS fecha,
       fi.cono, fi.odometro, v.placa, v.vin, area_servicio.ft_descripcion_vehiculo(fi.id_vehiculo) AS vehiculo, fi.observaciones
  FROM area_servicio.ficha_ingreso fi LEFT JOIN taller.vehiculo v ON v.vehiculoid = fi.id_vehiculo
 WHERE fi.id_ficha_ingreso = :'fid'::integer;""", fid=fid)
    if not datos:
        return None
    d = datos[0]
    t = ["<table>"]
    for k, n in (("id_ficha_ingreso", "Ficha"), ("id_ordentrabajo", "Orden"), ("fecha", "Fecha"), ("cono", "Cono"),
                 ("vehiculo", "Vehículo"), ("placa", "Placa"), ("vin", "VIN"), ("odometro", "Odómetro"),
                 ("observaciones", "Observaciones del cliente")):
        t.append("<tr><th>%s</th><td id=\"%s\">%s</td></tr>" % (esc(n), esc(k), esc(d.get(k))))
    t.append("</table>")
    return "".join(t)


def ficha_ingreso(q):
    """The intake report of a visit (ctlEncabezado, INGRESO): the ficha and the symptoms the customer reported."""
    fid = q.get("id_ficha", "")
    enc = ficha_encabezado(fid) if fid.isdigit() else None
    if enc is None:
        return 404, pagina("Ingreso", "<p>No existe la ficha %s.</p>" % esc(fid))
    sintomas = consultar("SELECT sintoma FROM area_servicio.ft_view_historial_sintomas(:'fid'::integer);", fid=fid)
    return 200, pagina("Ingreso de la ficha " + fid, enc + "<h3>Síntomas presentados</h3>" + tabla(sintomas, [("sintoma", "Síntoma")]))


def ficha_diagnostico(q):
    """The diagnosis report of a visit (ctlEncabezado, DIAGNOSTICO): its inspection points with findings and symptoms."""
    fid = q.get("id_ficha", "")
    enc = ficha_encabezado(fid) if fid.isdigit() else None
    if enc is None:
        return 404, pagina("Diagnóstico", "<p>No existe la ficha %s.</p>" % esc(fid))
    puntos = consultar("""SELECT agrupacion_sistema, descripcion, hallazgo, sintoma, prioridad, agrupacion_tecnico, estado
  FROM area_servicio.ft_view_historial_diagnostico_realizado(:'fid'::integer, 0);""", fid=fid)
    return 200, pagina("Diagnóstico de la ficha " + fid, enc + "<h3>Diagnóstico realizado</h3>" + tabla(puntos, [
        ("agrupacion_sistema", "Sistema"), ("descripcion", "Punto"), ("hallazgo", "Hallazgo"), ("sintoma", "Síntomas"),
        ("prioridad", "Prioridad"), ("agrupacion_tecnico", "Técnico"), ("estado", "Estado")]))


RUTAS = {"/lealtad/vehiculo": vehiculo, "/lealtad/taller": taller, "/lealtad/taller/elegir": elegir,
         "/telemercadeo/script": script, "/taller/ficha/ingreso": ficha_ingreso, "/taller/ficha/diagnostico": ficha_diagnostico}


class Manejador(BaseHTTPRequestHandler):
    def do_GET(self):
        u = urllib.parse.urlsplit(self.path)
        q = {k: v[-1] for k, v in urllib.parse.parse_qs(u.query, keep_blank_values=True).items()}
        f = RUTAS.get(u.path.rstrip("/") or "/")
        try:
            codigo, cuerpo = f(q) if f else (404, pagina("No encontrado", "<p>%s</p>" % esc(u.path)))
        except Exception as e:  # database errors are shown on the page
            codigo, cuerpo = 500, pagina("Error", "<pre>%s</pre>" % esc(e))
        datos = cuerpo.encode("utf-8")
        self.send_response(codigo)
        self.send_header("Content-Type", "text/html; charset=utf-8")
        self.send_header("Content-Length", str(len(datos)))
        self.send_header("Cache-Control", "no-cache")
        self.end_headers()
        self.wfile.write(datos)


def main():
    p = argparse.ArgumentParser(description="Paginas locales de lealtad y televentas.")
    p.add_argument("--host", default="127.0.0.1")
    p.add_argument("--port", type=int, default=8025)
    p.add_argument("--db", default="workshop")
    p.add_argument("--pghost", default="127.0.0.1")
    p.add_argument("--pgport", type=int, default=5432)
    p.add_argument("--pguser", default="postgres")
    a = p.parse_args()
    CONF.update(db=a.db, pghost=a.pghost, pgport=a.pgport, pguser=a.pguser)
    s = ThreadingHTTPServer((a.host, a.port), Manejador)
    print("paginas en http://%s:%d/ (base de datos %s)" % (a.host, a.port, a.db), flush=True)
    s.serve_forever()


if __name__ == "__main__":
    main()
