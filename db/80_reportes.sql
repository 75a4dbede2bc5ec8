-- Reports, statistics and mailed documents (issue 20): the functions that the printed documents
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

-- Invoiced lines of the work orders, by mechanic of the line: grupoid 1 labour (service), 2 parts.
CREATE OR REPLACE VIEW taller.v_reportes_ventas_mecanico AS
    SELECT d.mecanicoid, trim(o.sucursal)::varchar AS sucursal, o.fecha::date AS dia,
           CASE WHEN d.servicio THEN 1 ELSE 2 END AS grupoid,
           d.cantidad, round(d.cantidad * (d.precio - d.descuento), 2) AS monto
      FROM taller.ordentrabajodetalle d
      JOIN taller.ordentrabajo o ON o.ordentrabajoid = d.ordentrabajoid
     WHERE d.es_facturado AND d.estado <> 0 AND d.mecanicoid IS NOT NULL;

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
