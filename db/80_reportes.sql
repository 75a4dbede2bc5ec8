-- Reports, statistics and mailed documents: the functions that the printed documents
-- run (the work-order and estimate functions are in 74_orden_trabajo.sql).

-- Vehicle history (rptHistorialVehiculo): the vehicle's work orders from a date on, one row per
-- line of each order (an order without lines gives one row with empty line fields).
CREATE OR REPLACE FUNCTION taller.reportes_sp_historial_vehiculo(p_vehiculoid integer, p_desde date)
RETURNS TABLE (ordentrabajoid integer, fecha timestamp, kilometraje integer, conito varchar, estado varchar,
               codigoproducto varchar, descripcion varchar, cantidad numeric, precio numeric, subtotal numeric)
LANGUAGE sql STABLE AS $$
    SELECT ot.ordentrabajoid, ot.fecha, ot.kilometraje, ot.conito,
           coalesce(e.descripcion, ot.estado::varchar)::varchar,
           d.codigoproducto, d.descripcion, d.cantidad, d.precio, d.cantidad * (d.precio - d.descuento)
      FROM taller.ordentrabajo ot
      LEFT JOIN taller.estado e ON e.estadoid = ot.estado
      LEFT JOIN taller.ordentrabajodetalle d ON d.ordentrabajoid = ot.ordentrabajoid AND d.estado <> 0
     WHERE ot.vehiculoid = p_vehiculoid AND ot.fecha >= p_desde
     ORDER BY ot.fecha, ot.ordentrabajoid, d.ordentrabajodetalleid
$$;

-- Inspection sheet (rptHojaInspeccion_Inspecciones): the inspections of the sheet, ordered by
-- vertical position and then inspection (the report groups on both).
CREATE OR REPLACE FUNCTION taller.reportes_sp_hojainspeccion_inspeccion(p_hojainspeccionid integer)
RETURNS TABLE (inspeccionid integer, posicion_v integer, descripcion varchar, comentario text)
LANGUAGE sql STABLE AS $$
    SELECT i.inspeccionid, coalesce(i.posicion_v, 0), i.descripcion, i.comentario
      FROM taller.t_hojainspeccion_inspeccion hi
      JOIN taller.inspeccion i ON i.inspeccionid = hi.inspeccionid
     WHERE hi.hojainspeccionid = p_hojainspeccionid
     ORDER BY coalesce(i.posicion_v, 0), i.inspeccionid
$$;

-- The columns (1 left, 2 centre, 3 right) in which an inspection has tasks.
CREATE OR REPLACE FUNCTION taller.reportes_sp_hojainspeccion_posicion_h(p_inspeccionid integer)
RETURNS TABLE (posicion_h integer)
LANGUAGE sql STABLE AS $$
    SELECT DISTINCT t.posicion_h
      FROM taller.t_inspeccion_tareainspeccion t
     WHERE t.inspeccionid = p_inspeccionid AND t.posicion_h IS NOT NULL
     ORDER BY 1
$$;

-- The tasks of an inspection in one column (rptHojaInspeccion_Tareas), top to bottom; detalle is
-- left empty: the line where the mechanic writes by hand.
CREATE OR REPLACE FUNCTION taller.reportes_sp_hojainspeccion_tareainspeccion(p_inspeccionid integer, p_posicion_h integer)
RETURNS TABLE (tareainspeccionid integer, descripcion varchar, posicion_v integer, detalle text)
LANGUAGE sql STABLE AS $$
    SELECT ta.tareainspeccionid, ta.descripcion, t.posicion_v,
           ''::text
      FROM taller.t_inspeccion_tareainspeccion t
      JOIN taller.tareainspeccion ta ON ta.tareainspeccionid = t.tareainspeccionid
     WHERE t.inspeccionid = p_inspeccionid AND t.posicion_h = p_posicion_h
     ORDER BY t.posicion_v, ta.tareainspeccionid
$$;

-- Workshop statistics (frmEstadisticasTaller) -------------------------------------------------

-- Invoiced lines of the work orders with the mechanic of the line: grupoid 1 labour (service), 2 parts.
CREATE OR REPLACE VIEW taller.v_reportes_ventas_mecanico AS
    SELECT d.mecanicoid, trim(o.sucursal)::varchar AS sucursal, o.fecha::date AS dia,
           CASE WHEN d.servicio THEN 1 ELSE 2 END AS grupoid,
           d.cantidad, round(d.cantidad * (d.precio - d.descuento), 2) AS monto
      FROM taller.ordentrabajodetalle d
      JOIN taller.ordentrabajo o ON o.ordentrabajoid = d.ordentrabajoid
     WHERE d.es_facturado AND d.estado <> 0;

-- Sales of the mechanics of a branch: the invoiced lines of its work orders, by line mechanic.
-- grupoid 1 is labour (service lines), 2 parts; p_tipogrupo 1 labour, 2 parts, 0 both. The
-- periods end on p_fecha: the day, its week (from Monday), its month and its year.
CREATE OR REPLACE FUNCTION taller.sp_devuelve_estadisticas_taller(p_sucursal varchar, p_fecha date, p_tipogrupo integer)
RETURNS TABLE (codigomecanico varchar, nombre varchar, unidadesdiarias numeric, montodiario numeric,
               unidadesmensuales numeric, montomensual numeric, unidadesanuales numeric, montoanual numeric,
               unidadessemanales numeric, montosemanal numeric, clasificacion varchar, inactivo boolean)
LANGUAGE sql STABLE AS $$
    SELECT m.mecanicoid::varchar, trim(coalesce(m.nombre, '') || ' ' || coalesce(m.apellido, ''))::varchar,
           coalesce(sum(v.cantidad) FILTER (WHERE v.dia = p_fecha), 0),
           coalesce(sum(v.monto) FILTER (WHERE v.dia = p_fecha), 0),
           coalesce(sum(v.cantidad) FILTER (WHERE v.dia >= date_trunc('month', p_fecha)::date), 0),
           coalesce(sum(v.monto) FILTER (WHERE v.dia >= date_trunc('month', p_fecha)::date), 0),
           coalesce(sum(v.cantidad), 0),
           coalesce(sum(v.monto), 0),
           coalesce(sum(v.cantidad) FILTER (WHERE v.dia >= date_trunc('week', p_fecha)::date), 0),
           coalesce(sum(v.monto) FILTER (WHERE v.dia >= date_trunc('week', p_fecha)::date), 0),
           coalesce(m.categoria, '')::varchar, m.inactivo
      FROM taller.mecanico m
      LEFT JOIN taller.v_reportes_ventas_mecanico v
        ON v.mecanicoid = m.mecanicoid AND v.sucursal = trim(p_sucursal)
       AND v.dia BETWEEN date_trunc('year', p_fecha)::date AND p_fecha
       AND (coalesce(p_tipogrupo, 0) = 0 OR v.grupoid = p_tipogrupo)
     WHERE trim(m.sucursal) = trim(p_sucursal)
     GROUP BY m.mecanicoid, m.nombre, m.apellido, m.categoria, m.inactivo
     ORDER BY 2
$$;

-- p_opcionreporte 0: the sales of one mechanic (p_mecanicoid) by group (the rows under the
-- mechanic in the grid); 1: the inspection sheets made by each mechanic of the branch.
CREATE OR REPLACE FUNCTION taller.sp_devuelve_estadisticas_taller(p_sucursal varchar, p_fecha date, p_mecanicoid varchar, p_opcionreporte integer)
RETURNS TABLE (codigomecanico varchar, nombre varchar, grupoid integer, descripcion varchar,
               unidadesdiarias numeric, montodiario numeric, unidadesmensuales numeric, montomensual numeric,
               unidadesanuales numeric, montoanual numeric, unidadessemanales numeric, montosemanal numeric,
               clasificacion varchar, inactivo boolean)
LANGUAGE sql STABLE AS $$
    SELECT m.mecanicoid::varchar, trim(coalesce(m.nombre, '') || ' ' || coalesce(m.apellido, ''))::varchar,
           g.grupoid, g.descripcion::varchar,
           coalesce(sum(v.cantidad) FILTER (WHERE v.dia = p_fecha), 0),
           coalesce(sum(v.monto) FILTER (WHERE v.dia = p_fecha), 0),
           coalesce(sum(v.cantidad) FILTER (WHERE v.dia >= date_trunc('month', p_fecha)::date), 0),
           coalesce(sum(v.monto) FILTER (WHERE v.dia >= date_trunc('month', p_fecha)::date), 0),
           coalesce(sum(v.cantidad), 0), coalesce(sum(v.monto), 0),
           coalesce(sum(v.cantidad) FILTER (WHERE v.dia >= date_trunc('week', p_fecha)::date), 0),
           coalesce(sum(v.monto) FILTER (WHERE v.dia >= date_trunc('week', p_fecha)::date), 0),
           coalesce(m.categoria, '')::varchar, m.inactivo
      FROM taller.mecanico m
      CROSS JOIN (VALUES (1, 'MANO DE OBRA'), (2, 'REPUESTOS')) g(grupoid, descripcion)
      LEFT JOIN taller.v_reportes_ventas_mecanico v
        ON v.mecanicoid = m.mecanicoid AND v.grupoid = g.grupoid AND v.sucursal = trim(p_sucursal)
       AND v.dia BETWEEN date_trunc('year', p_fecha)::date AND p_fecha
     WHERE p_opcionreporte = 0 AND m.mecanicoid::varchar = trim(p_mecanicoid)
     GROUP BY m.mecanicoid, m.nombre, m.apellido, m.categoria, m.inactivo, g.grupoid, g.descripcion
    UNION ALL
    SELECT m.mecanicoid::varchar, trim(coalesce(m.nombre, '') || ' ' || coalesce(m.apellido, ''))::varchar,
           NULL::integer, NULL::varchar,
           count(h.hojainspeccionid) FILTER (WHERE h.fecha::date = p_fecha), 0,
           count(h.hojainspeccionid) FILTER (WHERE h.fecha::date >= date_trunc('month', p_fecha)::date), 0,
           count(h.hojainspeccionid), 0,
           count(h.hojainspeccionid) FILTER (WHERE h.fecha::date >= date_trunc('week', p_fecha)::date), 0,
           coalesce(m.categoria, '')::varchar, m.inactivo
      FROM taller.mecanico m
      LEFT JOIN taller.hojainspeccion h
        ON h.mecanicoid = m.mecanicoid AND h.fecha::date BETWEEN date_trunc('year', p_fecha)::date AND p_fecha
     WHERE p_opcionreporte = 1 AND trim(m.sucursal) = trim(p_sucursal)
     GROUP BY m.mecanicoid, m.nombre, m.apellido, m.categoria, m.inactivo
     ORDER BY 2, 3
$$;

-- Vehicles that came in (work orders opened) at a branch: the day, its week, month and year, and
-- the share of the year of each.
CREATE OR REPLACE FUNCTION taller.sp_estadisticas_vehiculos_ingresan(p_sucursal varchar, p_fecha date)
RETURNS TABLE (sucursal varchar, hora timestamp, diario varchar, semanal varchar, mensual varchar, anual varchar,
               porcentaje_diario numeric, porcentaje_semanal numeric, porcentaje_mensual numeric, porcentaje_anual numeric,
               horastring timestamp)
LANGUAGE sql STABLE AS $$
    SELECT trim(p_sucursal)::varchar, now()::timestamp,
           c.d::varchar, c.s::varchar, c.m::varchar, c.a::varchar,
           round(100.0 * c.d / greatest(c.a, 1), 2), round(100.0 * c.s / greatest(c.a, 1), 2),
           round(100.0 * c.m / greatest(c.a, 1), 2), CASE WHEN c.a > 0 THEN 100 ELSE 0 END::numeric,
           now()::timestamp
      FROM (SELECT count(*) FILTER (WHERE o.fecha::date = p_fecha) AS d,
                   count(*) FILTER (WHERE o.fecha::date >= date_trunc('week', p_fecha)::date) AS s,
                   count(*) FILTER (WHERE o.fecha::date >= date_trunc('month', p_fecha)::date) AS m,
                   count(*) AS a
              FROM taller.ordentrabajo o
             WHERE trim(o.sucursal) = trim(p_sucursal)
               AND o.fecha::date BETWEEN date_trunc('year', p_fecha)::date AND p_fecha) c
$$;

-- Sales per bay side panel (cServiciosFacturasFueraSistemaTaller): the invoices of each branch
-- made outside the workshop system (no work order), on the day and in its month.
CREATE OR REPLACE FUNCTION taller.sp_servicios_facturas_fuera_sistema_taller(p_fecha date)
RETURNS TABLE (sucursal varchar, facturas_dia bigint, monto_dia numeric, facturas_mes bigint, monto_mes numeric)
LANGUAGE sql STABLE AS $$
    SELECT trim(f.sucursal)::varchar,
           count(*) FILTER (WHERE f.fechaemision::date = p_fecha),
           coalesce(sum(f.subtotal - f.descuento) FILTER (WHERE f.fechaemision::date = p_fecha), 0),
           count(*),
           coalesce(sum(f.subtotal - f.descuento), 0)
      FROM public.facturas f
     WHERE NOT f.nula AND f.ordentrabajoid IS NULL AND coalesce(trim(f.numeroordentrabajo), '') = ''
       AND f.fechaemision::date BETWEEN date_trunc('month', p_fecha)::date AND p_fecha
     GROUP BY trim(f.sucursal)
     ORDER BY 1
$$;

-- Sales per bay (frmEstadisticasTallerxBahia) --------------------------------------------------
-- Work bays of each branch.
CREATE TABLE IF NOT EXISTS taller.sucursal_bahias (
    sucursal     varchar(10) PRIMARY KEY,
    numerobahias integer NOT NULL DEFAULT 0
);

-- p_opcionreporte 1: the groups (headers); 2: per group and branch, the invoiced sales of the
-- day, week, month and year of p_fecha, and their average per mechanic and per bay (the screen
-- computes the shares of the total).
CREATE OR REPLACE FUNCTION taller.sp_devuelve_estadisticas_ventas_x_taller_bahia(p_fecha date, p_opcionreporte integer)
RETURNS TABLE (grupoid integer, descripcion varchar, sucursal varchar, numeroempleados varchar, numerobahias varchar,
               diario_monto_venta numeric, diario_promedio_venta_por_hombre numeric, diario_promedio_venta_por_bahia numeric,
               semanal_monto_venta numeric, semanal_promedio_venta_por_hombre numeric, semanal_promedio_venta_por_bahia numeric,
               mensual_monto_venta numeric, mensual_promedio_venta_por_hombre numeric, mensual_promedio_venta_por_bahia numeric,
               anual_monto_venta numeric, anual_promedio_venta_por_hombre numeric, anual_promedio_venta_por_bahia numeric)
LANGUAGE sql STABLE AS $$
    WITH g(grupoid, descripcion) AS (VALUES (1, 'MANO DE OBRA'::varchar), (2, 'REPUESTOS'::varchar)),
    s AS (SELECT DISTINCT trim(o.sucursal)::varchar AS sucursal FROM taller.ordentrabajo o WHERE o.sucursal IS NOT NULL
          UNION SELECT trim(b.sucursal) FROM taller.sucursal_bahias b),
    v AS (SELECT s.sucursal, g.grupoid,
                 coalesce(sum(x.monto) FILTER (WHERE x.dia = p_fecha), 0) AS d,
                 coalesce(sum(x.monto) FILTER (WHERE x.dia >= date_trunc('week', p_fecha)::date), 0) AS w,
                 coalesce(sum(x.monto) FILTER (WHERE x.dia >= date_trunc('month', p_fecha)::date), 0) AS m,
                 coalesce(sum(x.monto), 0) AS a,
                 (SELECT count(*) FROM taller.mecanico me WHERE trim(me.sucursal) = s.sucursal AND NOT me.inactivo) AS hombres,
                 coalesce((SELECT b.numerobahias FROM taller.sucursal_bahias b WHERE trim(b.sucursal) = s.sucursal), 0) AS bahias
            FROM s CROSS JOIN g
            LEFT JOIN taller.v_reportes_ventas_mecanico x
              ON x.sucursal = s.sucursal AND x.grupoid = g.grupoid
             AND x.dia BETWEEN date_trunc('year', p_fecha)::date AND p_fecha
           GROUP BY s.sucursal, g.grupoid)
    SELECT g.grupoid, g.descripcion, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL
      FROM g WHERE p_opcionreporte = 1
    UNION ALL
    SELECT v.grupoid, g.descripcion, v.sucursal, v.hombres::varchar, v.bahias::varchar,
           v.d, round(v.d / greatest(v.hombres, 1), 2), round(v.d / greatest(v.bahias, 1), 2),
           v.w, round(v.w / greatest(v.hombres, 1), 2), round(v.w / greatest(v.bahias, 1), 2),
           v.m, round(v.m / greatest(v.hombres, 1), 2), round(v.m / greatest(v.bahias, 1), 2),
           v.a, round(v.a / greatest(v.hombres, 1), 2), round(v.a / greatest(v.bahias, 1), 2)
      FROM v JOIN g ON g.grupoid = v.grupoid WHERE p_opcionreporte = 2
     ORDER BY 1, 3
$$;

-- Workshop profit by kardex cost (rptUtilidadesTaller, frmConsultaUtilidadesEnKardex): the lines
-- of the invoices of work orders between two dates, with net sale, kardex cost (kept on the line)
-- and profit; a NULL or empty branch or product takes all.
CREATE OR REPLACE FUNCTION taller.reportes_sp_utilidades_taller(p_desde date, p_hasta date, p_sucursal varchar, p_codigoproducto varchar)
RETURNS TABLE (fecha date, sucursal varchar, numerofactura varchar, ordentrabajoid integer, codigoproducto varchar,
               descripcion varchar, cantidad numeric, venta numeric, costo numeric, utilidad numeric)
LANGUAGE sql STABLE AS $$
    SELECT f.fechaemision::date, f.sucursal, f.numerofactura, f.ordentrabajoid, d.codigoproducto, d.descripcion, d.cantidad,
           d.cantidad * (d.precioventa - d.descuento), d.cantidad * d.costo,
           d.cantidad * (d.precioventa - d.descuento - d.costo)
      FROM public.facturas f
      JOIN public.facturasdetalle d ON d.numerofactura = f.numerofactura AND d.sucursal = f.sucursal
     WHERE NOT f.nula AND f.ordentrabajoid IS NOT NULL
       AND f.fechaemision::date BETWEEN p_desde AND p_hasta
       AND (coalesce(trim(p_sucursal), '') = '' OR trim(f.sucursal) = trim(p_sucursal))
       AND (coalesce(trim(p_codigoproducto), '') = '' OR d.codigoproducto = trim(p_codigoproducto))
     ORDER BY f.fechaemision, f.sucursal, f.numerofactura
$$;

-- Vehicle intake sheet (SollaRel.Reportes.rpt_ficha_ingreso_cliente) ---------------------------
-- What the sheet shows that the intake record does not hold yet: fuel level, the path of the
-- customer's signature image, the kind of vehicle drawn (TIPO_VEHICULO: 1 turismo, 2 pick-up,
-- 3 camion, 4 bus, 5 camioneta) and whether the dashboard was checked.
ALTER TABLE area_servicio.ficha_ingreso
    ADD COLUMN IF NOT EXISTS nivel_combustible varchar(20) NOT NULL DEFAULT '',
    ADD COLUMN IF NOT EXISTS firma varchar(300) NOT NULL DEFAULT '',
    ADD COLUMN IF NOT EXISTS id_tipo_vehiculo integer NOT NULL DEFAULT 1,
    ADD COLUMN IF NOT EXISTS tablero boolean NOT NULL DEFAULT false;

-- Interior check of the intake: one row per part (PARTE_INSPECCION) with its state and remark
-- ('0' not applicable; '1'/'2' no remark).
CREATE TABLE IF NOT EXISTS area_servicio.ficha_ingreso_inspeccion_interna (
    id_ficha_ingreso integer NOT NULL REFERENCES area_servicio.ficha_ingreso(id_ficha_ingreso) ON DELETE CASCADE,
    id_parte         integer NOT NULL,
    estado           boolean NOT NULL DEFAULT false,
    descripcion      varchar(300) NOT NULL DEFAULT '',
    PRIMARY KEY (id_ficha_ingreso, id_parte)
);

-- Photos of the vehicle taken at intake (TIPO_IMAGEN), as paths of image files.
CREATE TABLE IF NOT EXISTS area_servicio.ficha_ingreso_imagenes (
    id_ficha_ingreso integer NOT NULL REFERENCES area_servicio.ficha_ingreso(id_ficha_ingreso) ON DELETE CASCADE,
    tipo_imagen      integer NOT NULL,
    imagen           varchar(300) NOT NULL,
    PRIMARY KEY (id_ficha_ingreso, tipo_imagen)
);

CREATE OR REPLACE FUNCTION area_servicio.ft_proc_devuelve_datos_reporte_ingreso(p_ficha_ingreso integer)
RETURNS TABLE (nombre_cliente varchar, descripcion_vehiculo varchar, placa varchar, odometro varchar, unidad_odometro varchar,
               asesor varchar, fecha_ingreso timestamp, direccion varchar, telefono_sucursal varchar, correo_cliente varchar,
               firma varchar, telefono_cliente varchar, numero_llanta varchar, nivel_combustible varchar, observaciones varchar,
               telefono_asesor varchar, numero_unidad varchar, tipo_vehiculo integer, tablero boolean)
LANGUAGE sql STABLE AS $$
    SELECT coalesce(CASE WHEN c.es_empresa THEN c.nombre_empresa
                         ELSE trim(coalesce(c.nombre1, '') || ' ' || coalesce(c.nombre2, '') || ' ' || coalesce(c.apellido1, '') || ' ' || coalesce(c.apellido2, '')) END, '')::varchar,
           coalesce(taller.tools_sp_descripcion_vehiculo(v.vehiculoid), '')::varchar,
           coalesce(v.placa, '')::varchar,
           trim(to_char(f.odometro, 'FM999999990'))::varchar,
           coalesce(v.tipo_odometro, 'KM')::varchar,
           coalesce((SELECT trim(a.nombre || ' ' || a.apellidos) FROM area_servicio.asesores a WHERE a.codigo_empleado = f.codigo_empleado_asesor), '')::varchar,
           f.fecha_hora_creacion,
           coalesce(l.direccion, '')::varchar, ''::varchar,
           coalesce((SELECT string_agg(trim(m.correoelectronico), ', ') FROM taller.clientecorreoelectronico m WHERE m.clienteid = c.clienteid), '')::varchar,
           f.firma,
           coalesce((SELECT string_agg(trim(t.telefono), ', ') FROM taller.clientetelefonos t WHERE t.clienteid = c.clienteid), '')::varchar,
           coalesce(nullif(f.numero_llanta, ''), v.numerollanta, '')::varchar,
           f.nivel_combustible, f.observaciones::varchar, ''::varchar,
           coalesce(v.numero_unidad, '')::varchar, f.id_tipo_vehiculo, f.tablero
      FROM area_servicio.ficha_ingreso f
      LEFT JOIN taller.ordentrabajo o ON o.ordentrabajoid = f.id_ordentrabajo
      LEFT JOIN taller.vehiculo v ON v.vehiculoid = coalesce(f.id_vehiculo, o.vehiculoid)
      LEFT JOIN taller.cliente c ON c.clienteid = coalesce(o.clienteid, v.clienteid)
      LEFT JOIN public.localidades l ON trim(l.sucursal) = trim(f.sucursal)
     WHERE f.id_ficha_ingreso = p_ficha_ingreso
$$;

CREATE OR REPLACE FUNCTION area_servicio.ft_proc_inspeccion_interna_reporte(p_id_ficha_ingreso integer)
RETURNS TABLE (id_parte integer, descripcion varchar, estado boolean)
LANGUAGE sql STABLE AS $$
    SELECT i.id_parte, i.descripcion, i.estado
      FROM area_servicio.ficha_ingreso_inspeccion_interna i
     WHERE i.id_ficha_ingreso = p_id_ficha_ingreso
     ORDER BY i.id_parte
$$;

CREATE OR REPLACE FUNCTION area_servicio.ft_proc_devuelve_imagenes_reporte(p_id_ficha_ingreso integer)
RETURNS TABLE (tipo_imagen integer, imagen varchar)
LANGUAGE sql STABLE AS $$
    SELECT i.tipo_imagen, i.imagen
      FROM area_servicio.ficha_ingreso_imagenes i
     WHERE i.id_ficha_ingreso = p_id_ficha_ingreso
     ORDER BY i.tipo_imagen
$$;
