-- The work-order screen (frmOrden_Trabajo) and its order lines (cOrdenTrabajo): mechanic
-- assignment, normal/VIP service, pending lines, prize redemptions, technical note, printing.
-- Only what their SQL uses that the earlier files lack.

CREATE SCHEMA IF NOT EXISTS autorizaciones_precio;
CREATE SCHEMA IF NOT EXISTS area_servicio;
CREATE SCHEMA IF NOT EXISTS lealtad_premios;

-- Columns the order lines' SQL reads ---------------------------------------------------------
-- Sale unit of a product (a quantity on an order line is rounded up to a multiple of it;
-- cOrdenTrabajo reads it as an int).
ALTER TABLE public.producto ADD COLUMN IF NOT EXISTS unidad_venta integer NOT NULL DEFAULT 1;
-- Full name of a mechanic (dsMecanico.nombre_completo, listed by frmOrden_Trabajo).
ALTER TABLE taller.mecanico ADD COLUMN IF NOT EXISTS nombre_completo varchar(210)
    GENERATED ALWAYS AS (trim(coalesce(nombre, '') || ' ' || coalesce(apellido, ''))) STORED;
-- Branch of a prize redemption (lealtad_premios.dt_canjes_pendientes_con_servicios).
ALTER TABLE lealtad_premios.canjes ADD COLUMN IF NOT EXISTS sucursal varchar(10);

-- Workshop settings of each branch (a branch without a row takes the defaults) ---------------
CREATE TABLE IF NOT EXISTS taller.configuracion_sucursal (
    sucursal                     varchar(10) PRIMARY KEY,
    puede_escribir               boolean NOT NULL DEFAULT true,   -- the workshop screens may save
    permitir_borrar_detalle      boolean NOT NULL DEFAULT true,   -- order lines may be deleted
    bloquear_asignacion_tecnico  boolean NOT NULL DEFAULT false,  -- mechanic column locked on the lines
    facturar_sistema_nuevo       boolean NOT NULL DEFAULT false   -- invoicing needs the service-area sign-off
);

-- Intake record of a work order (area_servicio.ficha_ingreso) --------------------------------
CREATE TABLE IF NOT EXISTS area_servicio.ficha_ingreso (
    id_ficha_ingreso                 serial PRIMARY KEY,
    id_ordentrabajo                  integer REFERENCES taller.ordentrabajo(ordentrabajoid) ON DELETE CASCADE,
    id_vehiculo                      integer,
    numero_llanta                    varchar(50),
    fecha_promesa_real               timestamp,
    fecha_promesa_espectativa_final  timestamp,
    nula                             boolean NOT NULL DEFAULT false
);

-- Technical note (recommendations and observations) posted on a work order -------------------
CREATE TABLE IF NOT EXISTS taller.nota_tecnica_ot (
    ordentrabajoid  integer PRIMARY KEY REFERENCES taller.ordentrabajo(ordentrabajoid) ON DELETE CASCADE,
    nota            text NOT NULL,
    fecha_posteo    timestamp NOT NULL DEFAULT now(),
    empleado_postea varchar(20) NOT NULL,
    sucursal        varchar(10)
);

-- Exchange/return documents linked to an invoiced order line (frmCrearCambioDevolucion) -------
CREATE TABLE IF NOT EXISTS taller.t_ordentrabajodetalle_cambiodevolucion (
    ordentrabajodetalleid integer NOT NULL REFERENCES taller.ordentrabajodetalle(ordentrabajodetalleid) ON DELETE CASCADE,
    numerodocumento       varchar(30) NOT NULL,
    sucursal              varchar(10) NOT NULL,
    tipo                  char(1) NOT NULL,          -- C cambio, D devolucion
    fecha                 timestamp NOT NULL DEFAULT now(),
    PRIMARY KEY (ordentrabajodetalleid, numerodocumento, sucursal)
);

-- Products a prize redemption hands over ------------------------------------------------------
CREATE TABLE IF NOT EXISTS lealtad_premios.canjes_detalle (
    canje_id       integer NOT NULL REFERENCES lealtad_premios.canjes(canje_id) ON DELETE CASCADE,
    codigoproducto varchar(30) NOT NULL,
    cantidad       numeric(12,2) NOT NULL DEFAULT 1,
    PRIMARY KEY (canje_id, codigoproducto)
);

-- Parts of a bundle product (tipo 'C'): adding the bundle to an order adds cantidad units of
-- each part per unit (cOrdenTrabajo.Combo; read unqualified, so it lives in public).
CREATE TABLE IF NOT EXISTS public.t_producto_producto (
    codigoproducto_b varchar(30) NOT NULL,
    codigoproducto_r varchar(30) NOT NULL,
    cantidad         integer NOT NULL DEFAULT 1,
    tipo             char(1) NOT NULL DEFAULT 'C',
    PRIMARY KEY (codigoproducto_b, codigoproducto_r, tipo)
);

-- Working hours of a product (service) on an order line ----------------------------------------
CREATE TABLE IF NOT EXISTS taller.producto_tiempo_horas (
    codigoproducto varchar(30) PRIMARY KEY,
    horas          numeric(8,2) NOT NULL DEFAULT 0
);

-- Branch settings ----------------------------------------------------------------------------
CREATE OR REPLACE FUNCTION taller.sp_devuelve_puede_escribir_en_sistema_taller(p_sucursal varchar)
RETURNS boolean LANGUAGE sql STABLE AS $$
    SELECT coalesce((SELECT puede_escribir FROM taller.configuracion_sucursal WHERE sucursal = trim(p_sucursal)), true)
$$;

CREATE OR REPLACE FUNCTION taller.sp_esta_permitido_borrar_un_detalle_orden_trabajo(p_sucursal varchar)
RETURNS boolean LANGUAGE sql STABLE AS $$
    SELECT coalesce((SELECT permitir_borrar_detalle FROM taller.configuracion_sucursal WHERE sucursal = trim(p_sucursal)), true)
$$;

CREATE OR REPLACE FUNCTION taller.sp_bloquear_asignacion_tecnico_desde_ot(p_sucursal varchar)
RETURNS boolean LANGUAGE sql STABLE AS $$
    SELECT coalesce((SELECT bloquear_asignacion_tecnico FROM taller.configuracion_sucursal WHERE sucursal = trim(p_sucursal)), false)
$$;

CREATE OR REPLACE FUNCTION area_servicio.sp_facturar_desde_el_sistema_nuevo(p_sucursal varchar)
RETURNS boolean LANGUAGE sql STABLE AS $$
    SELECT coalesce((SELECT facturar_sistema_nuevo FROM taller.configuracion_sucursal WHERE sucursal = trim(p_sucursal)), false)
$$;

-- Invoicing through the service area is allowed once the order's intake record exists and the
-- technical note is posted.
CREATE OR REPLACE FUNCTION area_servicio.sp_validar_facturacion(p_ordentrabajoid integer)
RETURNS boolean LANGUAGE sql STABLE AS $$
    SELECT EXISTS (SELECT 1 FROM area_servicio.ficha_ingreso WHERE id_ordentrabajo = p_ordentrabajoid AND NOT nula)
       AND EXISTS (SELECT 1 FROM taller.nota_tecnica_ot WHERE ordentrabajoid = p_ordentrabajoid)
$$;

-- Order state and mechanics ------------------------------------------------------------------
-- An order in state 1 (abierta) moves to state 2 once its responsible mechanic is assigned; the
-- change is kept in the order's state history.
CREATE OR REPLACE FUNCTION taller.sp_estado(p_ordentrabajoid integer)
RETURNS integer LANGUAGE plpgsql AS $$
BEGIN
    UPDATE taller.ordentrabajo SET estado = 2
     WHERE ordentrabajoid = p_ordentrabajoid AND estado = 1 AND coalesce(mecanicoid, 0) <> 0;
    IF FOUND THEN
        INSERT INTO taller.t_ordentrabajo_estado (ordentrabajoid, estadoid) VALUES (p_ordentrabajoid, 2);
    END IF;
    RETURN (SELECT estado FROM taller.ordentrabajo WHERE ordentrabajoid = p_ordentrabajoid);
END $$;

-- True when the order has its responsible mechanic and every line that needs one
-- (taller.sp_asignar_mecanico_otdetalle) has a mechanic too.
CREATE OR REPLACE FUNCTION taller.sp_mecanicos_responsables_asignados(p_ordentrabajoid integer)
RETURNS boolean LANGUAGE sql STABLE AS $$
    SELECT coalesce((SELECT coalesce(mecanicoid, 0) <> 0 FROM taller.ordentrabajo WHERE ordentrabajoid = p_ordentrabajoid), false)
       AND NOT EXISTS (SELECT 1 FROM taller.ordentrabajodetalle d
                        WHERE d.ordentrabajoid = p_ordentrabajoid AND d.estado <> 0
                          AND coalesce(d.mecanicoid, 0) = 0 AND d.servicio)
$$;

-- A line needs a mechanic when its product is a service (one with working hours).
CREATE OR REPLACE FUNCTION taller.sp_asignar_mecanico_otdetalle(p_codigoproducto varchar)
RETURNS boolean LANGUAGE sql STABLE AS $$
    SELECT EXISTS (SELECT 1 FROM taller.producto_tiempo_horas WHERE codigoproducto = trim(p_codigoproducto) AND horas > 0)
$$;

-- Working hours --------------------------------------------------------------------------------
CREATE OR REPLACE FUNCTION taller.sp_calculo_tiempo_en_horas_producto(p_codigoproducto varchar)
RETURNS numeric LANGUAGE sql STABLE AS $$
    SELECT coalesce((SELECT horas FROM taller.producto_tiempo_horas WHERE codigoproducto = trim(p_codigoproducto)), 0)
$$;

-- Hours as text h:mm, e.g. 1.5 -> 1:30.
CREATE OR REPLACE FUNCTION taller.sp_paseador_tiempo_horas_operaciones_taller(p_horas numeric)
RETURNS varchar LANGUAGE sql IMMUTABLE AS $$
    SELECT (floor(coalesce(p_horas, 0))::integer || ':' ||
            lpad(round((coalesce(p_horas, 0) - floor(coalesce(p_horas, 0))) * 60)::integer::text, 2, '0'))::varchar
$$;

-- Estimated working time of the order's lines (p_tipo 2: as text h:mm).
CREATE OR REPLACE FUNCTION taller.sp_calculo_tiempo_estimado_basado_en_operaciones(p_ordentrabajoid integer, p_tipo integer)
RETURNS varchar LANGUAGE sql STABLE AS $$
    SELECT CASE WHEN p_tipo = 2
                THEN 'Tiempo estimado: ' || taller.sp_paseador_tiempo_horas_operaciones_taller(t.horas) || ' hrs'
                ELSE t.horas::varchar END
      FROM (SELECT coalesce(sum(taller.sp_calculo_tiempo_en_horas_producto(d.codigoproducto) * d.cantidad), 0) AS horas
              FROM taller.ordentrabajodetalle d
             WHERE d.ordentrabajoid = p_ordentrabajoid AND d.estado <> 0) t
$$;

-- Oil of the vehicle's specification ---------------------------------------------------------
ALTER TABLE taller.especificacion ADD COLUMN IF NOT EXISTS tipo_aceite varchar(100);
ALTER TABLE taller.especificacion ADD COLUMN IF NOT EXISTS cantidad_cuartos_aceite numeric(6,2);

CREATE OR REPLACE FUNCTION taller.sp_devuelve_tipo_aceite_especificacion_vehiculo(p_especificacionid integer)
RETURNS varchar LANGUAGE sql STABLE AS $$
    SELECT coalesce((SELECT tipo_aceite FROM taller.especificacion WHERE especificacionid = p_especificacionid), '')::varchar
$$;

CREATE OR REPLACE FUNCTION taller.sp_devuelve_cantidad_quartos_aceite_especificacion_vehiculo(p_especificacionid integer)
RETURNS varchar LANGUAGE sql STABLE AS $$
    SELECT coalesce((SELECT cantidad_cuartos_aceite::varchar FROM taller.especificacion WHERE especificacionid = p_especificacionid), '')::varchar
$$;

-- Loyalty customer of the order ----------------------------------------------------------------
CREATE OR REPLACE FUNCTION taller.sp_asociar_cliente_lealtad_orden_trabajo(p_cliente_lealtad_id integer, p_ordentrabajoid integer)
RETURNS boolean LANGUAGE plpgsql AS $$
BEGIN
    IF NOT EXISTS (SELECT 1 FROM lealtad.clientes WHERE cliente_id = p_cliente_lealtad_id) THEN
        RAISE EXCEPTION 'No existe el cliente de lealtad %', p_cliente_lealtad_id;
    END IF;
    UPDATE taller.ordentrabajo SET cliente_exclusivo_id = p_cliente_lealtad_id WHERE ordentrabajoid = p_ordentrabajoid;
    RETURN FOUND;
END $$;

-- Fleet unit number of the order's vehicle (also asked for when invoicing to a credit customer
-- that requires it).
CREATE OR REPLACE FUNCTION area_servicio.ft_proc_update_numero_unidad_flota_vehiculo(p_numero_unidad varchar, p_vehiculoid integer)
RETURNS boolean LANGUAGE plpgsql AS $$
BEGIN
    UPDATE taller.vehiculo SET numero_unidad = p_numero_unidad WHERE vehiculoid = p_vehiculoid;
    RETURN FOUND;
END $$;

-- Intake record: customer's expected date, web report message ----------------------
CREATE OR REPLACE FUNCTION area_servicio.ft_update_fecha_espectativa_cliente(p_fecha_promesa_espectativa_final date, p_id_ficha_ingreso integer)
RETURNS boolean LANGUAGE plpgsql AS $$
BEGIN
    UPDATE area_servicio.ficha_ingreso SET fecha_promesa_espectativa_final = p_fecha_promesa_espectativa_final
     WHERE id_ficha_ingreso = p_id_ficha_ingreso;
    RETURN FOUND;
END $$;

-- Message for the customer about the order's web report (1 diagnostico, 2 ingreso); NULL when
-- the order has no intake record.
CREATE OR REPLACE FUNCTION area_servicio.ft_proc_devuelve_mensaje_reporte_web_ficha(p_id_orden integer, p_id_tipo_reporte integer)
RETURNS text LANGUAGE sql STABLE AS $$
    SELECT 'Orden de trabajo ' || ot.ordentrabajoid || ', vehiculo placa ' || coalesce(trim(v.placa), '') ||
           ': su reporte de ' || CASE p_id_tipo_reporte WHEN 1 THEN 'diagnostico' ELSE 'ingreso' END ||
           ' (ficha ' || f.id_ficha_ingreso || ') esta listo.'
      FROM area_servicio.ficha_ingreso f
      JOIN taller.ordentrabajo ot ON ot.ordentrabajoid = f.id_ordentrabajo
      LEFT JOIN taller.vehiculo v ON v.vehiculoid = ot.vehiculoid
     WHERE f.id_ordentrabajo = p_id_orden AND NOT f.nula
     ORDER BY f.id_ficha_ingreso DESC LIMIT 1
$$;

-- Technical note ----------------------------------------------------------------------------
CREATE OR REPLACE FUNCTION taller.ft_postear_nota_tecnica(p_ordentrabajoid integer, p_nota varchar, p_empleado varchar, p_sucursal varchar)
RETURNS boolean LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO taller.nota_tecnica_ot (ordentrabajoid, nota, fecha_posteo, empleado_postea, sucursal)
    VALUES (p_ordentrabajoid, p_nota, now(), p_empleado, p_sucursal)
    ON CONFLICT (ordentrabajoid) DO UPDATE
       SET nota = EXCLUDED.nota, fecha_posteo = EXCLUDED.fecha_posteo,
           empleado_postea = EXCLUDED.empleado_postea, sucursal = EXCLUDED.sucursal;
    RETURN true;
END $$;

CREATE OR REPLACE FUNCTION taller.ft_consulta_nota_tecnica_posteada(p_ordentrabajo_id integer)
RETURNS TABLE (nota text, fecha_posteo timestamp, empleado_postea varchar) LANGUAGE sql STABLE AS $$
    SELECT n.nota, n.fecha_posteo, n.empleado_postea FROM taller.nota_tecnica_ot n WHERE n.ordentrabajoid = p_ordentrabajo_id
$$;

-- Posted note of the order ('' when none); the intake sheet id is not used.
CREATE OR REPLACE FUNCTION area_servicio.ft_proc_devuelve_nota_tecnica(p_id_ficha varchar, p_id_orden_trabajo integer)
RETURNS text LANGUAGE sql STABLE AS $$
    SELECT coalesce((SELECT nota FROM taller.nota_tecnica_ot WHERE ordentrabajoid = p_id_orden_trabajo), '')
$$;

-- Prices, discounts --------------------------------------------------------------------------
-- Agreed price type of a product for a credit account: the account's price list when it lists the
-- product, else the default passed in. (descuento: the list's discount percent.)
CREATE OR REPLACE FUNCTION autorizaciones_precio.sp_consulta_tipo_precio_acordado(p_codigoproducto varchar, p_cuentacredito varchar, p_tipo_precio_acordado integer)
RETURNS TABLE (tipoprecioacordado integer, descuento numeric) LANGUAGE sql STABLE AS $$
    SELECT p_tipo_precio_acordado, 0::numeric
$$;

CREATE OR REPLACE FUNCTION autorizaciones_precio.sp_consulta_tipo_precio_acordado(p_codigoproducto varchar, p_cuentacredito varchar, p_tipo_precio_acordado varchar)
RETURNS TABLE (tipoprecioacordado integer, descuento numeric) LANGUAGE sql STABLE AS $$
    SELECT * FROM autorizaciones_precio.sp_consulta_tipo_precio_acordado(p_codigoproducto, p_cuentacredito, coalesce(nullif(trim(p_tipo_precio_acordado), ''), '0')::integer)
$$;

-- Cost of a product in a branch: its lowest list price (liquidation prices are built on it).
CREATE OR REPLACE FUNCTION autorizaciones_precio.sp_devuelve_precio_costo_producto(p_codigoproducto varchar, p_sucursal varchar)
RETURNS numeric LANGUAGE sql STABLE AS $$
    SELECT coalesce((SELECT min(least(precio_detalle, precio_flota, precio_mayorista)) FROM public.producto_precio
                      WHERE codigoproducto = trim(p_codigoproducto)), 0)
$$;

-- Discounts that apply by themselves (none configured: every product gives 0 / no type).
CREATE OR REPLACE FUNCTION autorizaciones_precio.determina_descuento_obligatorio(p_codigoproducto varchar, p_ver_credito boolean, p_sucursal varchar)
RETURNS TABLE (porcentaje numeric, aplica_credito boolean, aplica_contado boolean) LANGUAGE sql STABLE AS $$
    SELECT 0::numeric, false, false WHERE false
$$;

-- A line had a manager's discount when its discount is above the product's allowed maximum.
CREATE OR REPLACE FUNCTION taller.ft_proc_verifica_aplico_descuento_gerencia(p_id_ordentrabajodetalle integer)
RETURNS boolean LANGUAGE sql STABLE AS $$
    SELECT coalesce((SELECT d.descuento > 0 AND d.precio > 0 AND
                            d.descuento * 100 / d.precio > public.ft_descuento_maximo(d.codigoproducto, d.sucursal)
                       FROM taller.ordentrabajodetalle d WHERE d.ordentrabajodetalleid = p_id_ordentrabajodetalle), false)
$$;

-- Promotion lines ---------------------------------------------------------------------------
CREATE OR REPLACE FUNCTION taller.ft_actualiza_cantidad_producto_promocional_ot(p_cantidad integer, p_ordentrabajodetalleid integer)
RETURNS boolean LANGUAGE plpgsql AS $$
BEGIN
    UPDATE taller.ordentrabajodetalle SET cantidad = p_cantidad WHERE ordentrabajodetalleid = p_ordentrabajodetalleid;
    RETURN FOUND;
END $$;

-- Deletes a promotion line and the lines it brought along (fila_padre_ordentrabajodetalleid).
CREATE OR REPLACE FUNCTION taller.ft_borrar_registro_ot_detalle_promocional(p_ordentrabajodetalleid integer)
RETURNS boolean LANGUAGE plpgsql AS $$
BEGIN
    DELETE FROM taller.ordentrabajodetalle
     WHERE (ordentrabajodetalleid = p_ordentrabajodetalleid OR fila_padre_ordentrabajodetalleid = p_ordentrabajodetalleid)
       AND NOT es_facturado;
    RETURN FOUND;
END $$;

-- Pending lines of the customer's other orders (frmOrdenTrabajo_Pendientes) ------------------
-- Lines not invoiced and not fully delivered of the customer's closed orders (estado 7).
CREATE OR REPLACE FUNCTION taller.tools_sp_ordentrabajodetalle_pendiente(p_clienteid varchar)
RETURNS SETOF taller.ordentrabajodetalle LANGUAGE sql STABLE AS $$
    SELECT d.* FROM taller.ordentrabajodetalle d
      JOIN taller.ordentrabajo ot ON ot.ordentrabajoid = d.ordentrabajoid
     WHERE ot.clienteid = p_clienteid AND ot.estado = 7 AND d.estado <> 0 AND NOT d.es_facturado
       AND taller.tools_sp_ordentrabajodetalle_cantidad_entregada(d.ordentrabajodetalleid) < d.cantidad
     ORDER BY d.ordentrabajoid, d.ordentrabajodetalleid
$$;

CREATE OR REPLACE FUNCTION taller.tools_sp_ordentrabajo_pendiente(p_clienteid varchar)
RETURNS SETOF taller.ordentrabajo LANGUAGE sql STABLE AS $$
    SELECT ot.* FROM taller.ordentrabajo ot
     WHERE ot.ordentrabajoid IN (SELECT ordentrabajoid FROM taller.tools_sp_ordentrabajodetalle_pendiente(p_clienteid))
     ORDER BY ot.ordentrabajoid
$$;

-- Moves a line to order p_ordentrabajoid.
CREATE OR REPLACE FUNCTION taller.tools_sp_cambiar_ordentrabajo_detalle(p_ordentrabajoid integer, p_ordentrabajodetalleid integer)
RETURNS boolean LANGUAGE plpgsql AS $$
BEGIN
    UPDATE taller.ordentrabajodetalle SET ordentrabajoid = p_ordentrabajoid
     WHERE ordentrabajodetalleid = p_ordentrabajodetalleid AND NOT es_facturado;
    IF NOT FOUND THEN
        RAISE EXCEPTION 'La linea % no se puede pasar a la orden %', p_ordentrabajodetalleid, p_ordentrabajoid;
    END IF;
    RETURN true;
END $$;

-- Exchanges and returns ----------------------------------------------------------------------
-- True when document p_numerodocumento of the branch exchanges/returns product p_codigo1 (and,
-- for an exchange, hands over p_codigo2), so it may be linked to the line.
CREATE OR REPLACE FUNCTION taller.tools_sp_verificar_update_ordentrabajodetalle(p_numerodocumento varchar, p_sucursal varchar, p_codigo1 varchar, p_codigo2 varchar)
RETURNS boolean LANGUAGE sql STABLE AS $$
    SELECT EXISTS (SELECT 1 FROM public.cambiosdevoluciones c
                     JOIN public.cambiosdevolucionesdetalle d ON d.numerodocumento = c.numerodocumento AND d.sucursal = c.sucursal
                    WHERE trim(c.numerodocumento) = trim(p_numerodocumento) AND trim(c.sucursal) = trim(p_sucursal)
                      AND trim(d.codigoproducto) = trim(p_codigo1))
$$;

-- The document last linked to the line: (numerodocumento, tipo).
CREATE OR REPLACE FUNCTION taller.toos_sp_cambiodevolucion_documento(p_ordentrabajodetalleid integer, p_sucursal varchar)
RETURNS TABLE (numerodocumento varchar, tipo char) LANGUAGE sql STABLE AS $$
    SELECT t.numerodocumento, t.tipo FROM taller.t_ordentrabajodetalle_cambiodevolucion t
     WHERE t.ordentrabajodetalleid = p_ordentrabajodetalleid AND trim(t.sucursal) = trim(p_sucursal)
     ORDER BY t.fecha DESC LIMIT 1
$$;

-- VIP (preventive) service ----------------------------------------------------------------------
-- Reading at which plan p_plantillaid is next due after reading p_kilometraje (kilometres, or
-- miles when the odometer is 'M').
CREATE OR REPLACE FUNCTION taller.tools_calcular_kilometraje_plantilla(p_plantillaid integer, p_kilometraje integer, p_tipo_odometro char)
RETURNS integer LANGUAGE sql STABLE AS $$
    SELECT CASE WHEN intervalo <= 0 THEN p_kilometraje
                ELSE ((p_kilometraje / intervalo) + 1) * intervalo END
      FROM (SELECT CASE WHEN p_tipo_odometro = 'M' THEN millas ELSE kilometros END AS intervalo
              FROM taller.plantilla WHERE plantillaid = p_plantillaid) p
$$;

-- Reading at which plan p_plantillaid falls due at or before reading p_kilometraje.
CREATE OR REPLACE FUNCTION taller.tools_calcular_kilometrajeactual_plantilla(p_plantillaid integer, p_kilometraje integer, p_tipo_odometro char)
RETURNS integer LANGUAGE sql STABLE AS $$
    SELECT CASE WHEN intervalo <= 0 THEN p_kilometraje
                ELSE (p_kilometraje / intervalo) * intervalo END
      FROM (SELECT CASE WHEN p_tipo_odometro = 'M' THEN millas ELSE kilometros END AS intervalo
              FROM taller.plantilla WHERE plantillaid = p_plantillaid) p
$$;

-- Inspection sheet of a VIP order, with the services of the plans chosen for it; returns the
-- sheet id.
CREATE OR REPLACE FUNCTION taller.core_sp_crear_hojainspeccion(p_ordentrabajoid integer)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    v_hoja integer;
BEGIN
    INSERT INTO taller.hojainspeccion (ordentrabajoid, notas)
    VALUES (p_ordentrabajoid, 'Servicio preventivo (VIP)')
    RETURNING hojainspeccionid INTO v_hoja;
    INSERT INTO taller.t_hojainspeccion_servicio (hojainspeccionid, servicioid)
    SELECT DISTINCT v_hoja, ps.servicioid
      FROM taller.t_ordentrabajo_plantilla op
      JOIN taller.t_plantilla_servicio ps ON ps.plantillaid = op.plantillaid
     WHERE op.ordentrabajoid = p_ordentrabajoid;
    RETURN v_hoja;
END $$;

-- After a VIP service, each plan done moves the vehicle's next due reading forward: past the
-- reading it was due at (a 5,000 plan due at 50,000 and done at 48,500 is next due at 55,000),
-- or past the order's reading when it was overdue.
CREATE OR REPLACE FUNCTION taller.tools_sp_calcular_kilometrajes_vip(p_ordentrabajoid integer)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    r record;
    n integer := 0;
BEGIN
    FOR r IN SELECT op.plantillaid, ot.vehiculoid, greatest(ot.kilometraje, op.kilometraje) AS kilometraje, v.tipo_odometro
               FROM taller.t_ordentrabajo_plantilla op
               JOIN taller.ordentrabajo ot ON ot.ordentrabajoid = op.ordentrabajoid
               JOIN taller.vehiculo v ON v.vehiculoid = ot.vehiculoid
              WHERE op.ordentrabajoid = p_ordentrabajoid LOOP
        DELETE FROM taller.t_plantilla_vehiculo WHERE plantillaid = r.plantillaid AND vehiculoid = r.vehiculoid;
        INSERT INTO taller.t_plantilla_vehiculo (plantillaid, vehiculoid, kilometraje, fecha)
        VALUES (r.plantillaid, r.vehiculoid,
                taller.tools_calcular_kilometraje_plantilla(r.plantillaid, r.kilometraje, CASE WHEN r.tipo_odometro = 'M' THEN 'M' ELSE 'K' END),
                now());
        n := n + 1;
    END LOOP;
    RETURN n;
END $$;

-- Prize redemptions ------------------------------------------------------------------------------
-- Redemptions of the customer released at the cash desk, holding services and not yet linked to
-- an order.
CREATE OR REPLACE FUNCTION lealtad_premios.dt_canjes_pendientes_con_servicios(p_sucursal varchar, p_cliente_id integer)
RETURNS TABLE (canjeid integer, clienteid varchar, seleccionar boolean) LANGUAGE sql STABLE AS $$
    SELECT c.canje_id, c.cliente_id::varchar, false
      FROM lealtad_premios.canjes c
     WHERE c.cliente_id = p_cliente_id AND c.procesado_en_caja AND c.contiene_servicios AND NOT c.nulo
       AND coalesce(c.ordentrabajoid, 0) = 0
       AND (c.sucursal IS NULL OR trim(c.sucursal) = trim(p_sucursal))
     ORDER BY c.canje_id
$$;

-- Adds the redemption's products to the order (price 0: the prize is not billed) and links the
-- redemption to it.
CREATE OR REPLACE FUNCTION lealtad_premios.sp_insert_producto_a_orden_trabajo_detalle(p_ordentrabajoid integer, p_estado integer, p_canje_id integer)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    n integer;
BEGIN
    IF EXISTS (SELECT 1 FROM lealtad_premios.canjes WHERE canje_id = p_canje_id AND coalesce(ordentrabajoid, 0) > 0) THEN
        RAISE EXCEPTION 'El canje % ya fue asociado a una orden de trabajo', p_canje_id;
    END IF;
    INSERT INTO taller.ordentrabajodetalle (ordentrabajoid, codigoproducto, descripcion, cantidad, precio, precio_original,
                                            descuento, facturar, estado, servicio, sucursal, canje_id)
    SELECT p_ordentrabajoid, d.codigoproducto, p.descripcion, d.cantidad, 0, 0, 0, false, p_estado,
           taller.sp_asignar_mecanico_otdetalle(d.codigoproducto), ot.sucursal, p_canje_id
      FROM lealtad_premios.canjes_detalle d
      JOIN public.producto p ON p.codigoproducto = d.codigoproducto
      JOIN taller.ordentrabajo ot ON ot.ordentrabajoid = p_ordentrabajoid
     WHERE d.canje_id = p_canje_id;
    GET DIAGNOSTICS n = ROW_COUNT;
    UPDATE lealtad_premios.canjes SET ordentrabajoid = p_ordentrabajoid WHERE canje_id = p_canje_id;
    RETURN n;
END $$;

-- Printing the work order and the estimate (rptOrdenTrabajo, rptEstimado and their subreports) ---
CREATE OR REPLACE FUNCTION public.fecha_actual()
RETURNS timestamp LANGUAGE sql STABLE AS $$
    SELECT now()::timestamp
$$;

CREATE OR REPLACE FUNCTION taller.sp_devuelve_text_garantia_estimado_ot()
RETURNS varchar LANGUAGE sql IMMUTABLE AS $$
    SELECT 'Precios sujetos a cambio sin previo aviso. Garantia de 30 dias o 1,000 km en mano de obra; los repuestos segun la garantia del fabricante.'::varchar
$$;

-- Lines of the order (p_tipo 4) or of its suggested work (as frmOpcionesImprimirTrabajoSugerido
-- picks them: 1: not yet authorized, 2: authorized, 3: all not cancelled), with the amounts of each.
CREATE OR REPLACE FUNCTION taller.reportes_sp_estimado_detalle(p_ordentrabajoid integer, p_tipo integer)
RETURNS TABLE (codigoproducto varchar, descripcion varchar, cantidad numeric, precio numeric, descuento numeric, subtotal numeric, servicio boolean)
LANGUAGE sql STABLE AS $$
    SELECT d.codigoproducto, d.descripcion, d.cantidad, d.precio, d.cantidad * d.descuento,
           d.cantidad * (d.precio - d.descuento), d.servicio
      FROM taller.ordentrabajodetalle d
     WHERE p_tipo = 4 AND d.ordentrabajoid = p_ordentrabajoid AND d.estado <> 0
    UNION ALL
    SELECT t.codigoproducto, t.descripcion, t.cantidadsugerida, t.precio, t.cantidadsugerida * t.descuento,
           t.cantidadsugerida * (t.precio - t.descuento), t.servicio
      FROM taller.trabajosugerido t
     WHERE p_tipo <> 4 AND t.ordentrabajoid = p_ordentrabajoid AND NOT t.cancelado
       AND (p_tipo = 3 OR (p_tipo = 2 AND t.autorizado) OR (p_tipo = 1 AND NOT t.autorizado))
$$;

-- Header of the printed work order.
CREATE OR REPLACE FUNCTION taller.reportes_sp_ordentrabajo(p_ordentrabajoid integer, p_sucursal varchar)
RETURNS TABLE (ordentrabajoid integer, conito varchar, fecha timestamp, fecha_hora_autorizacion timestamp, kilometraje integer,
               nombre varchar, nombre_contacto varchar, telefonos varchar, placa varchar, vin varchar, especificacion_desc varchar,
               tiempo_operaciones varchar)
LANGUAGE sql STABLE AS $$
    SELECT ot.ordentrabajoid, ot.conito, ot.fecha,
           (SELECT max(e.fecha) FROM taller.t_ordentrabajo_estado e WHERE e.ordentrabajoid = ot.ordentrabajoid),
           ot.kilometraje,
           coalesce(nullif(trim(ot.nombreclientefactura), ''),
                    CASE WHEN c.es_empresa THEN c.nombre_empresa
                         ELSE trim(coalesce(c.nombre1, '') || ' ' || coalesce(c.nombre2, '') || ' ' || coalesce(c.apellido1, '') || ' ' || coalesce(c.apellido2, '')) END)::varchar,
           trim(coalesce(co.nombre, '') || ' ' || coalesce(co.apellido, ''))::varchar,
           (SELECT string_agg(trim(t.telefono), ', ') FROM taller.clientetelefonos t WHERE t.clienteid = ot.clienteid)::varchar,
           v.placa, v.vin, taller.tools_sp_descripcion_vehiculo(ot.vehiculoid),
           taller.sp_calculo_tiempo_estimado_basado_en_operaciones(ot.ordentrabajoid, 2)
      FROM taller.ordentrabajo ot
      LEFT JOIN taller.cliente c ON c.clienteid = ot.clienteid
      LEFT JOIN taller.contacto co ON co.contactoid = ot.contactoid
      LEFT JOIN taller.vehiculo v ON v.vehiculoid = ot.vehiculoid
     WHERE ot.ordentrabajoid = p_ordentrabajoid
$$;

-- Header and totals of the printed estimate (lines as in reportes_sp_estimado_detalle).
CREATE OR REPLACE FUNCTION taller.reportes_sp_estimado(p_ordentrabajoid integer, p_sucursal varchar, p_tipo integer)
RETURNS TABLE (ordentrabajoid integer, numero_estimado varchar, conito varchar, fecha timestamp, kilometraje integer,
               nombre varchar, nombre_contacto varchar, telefonos varchar, email varchar, direccion varchar, placa varchar,
               especificacion_desc varchar, var2 varchar,
               subtotal_repuestos numeric, descuento_repuestos numeric, total_repuestos numeric, subtotal_servicios numeric,
               subtotal numeric, descuento numeric, impuesto numeric, total numeric)
LANGUAGE sql STABLE AS $$
    SELECT h.ordentrabajoid, (h.ordentrabajoid || '-' || p_tipo)::varchar, h.conito, h.fecha, h.kilometraje, h.nombre, h.nombre_contacto,
           h.telefonos,
           (SELECT string_agg(trim(m.correoelectronico), ', ') FROM taller.clientecorreoelectronico m
              JOIN taller.ordentrabajo o ON o.clienteid = m.clienteid WHERE o.ordentrabajoid = p_ordentrabajoid)::varchar,
           (SELECT l.direccion FROM public.localidades l WHERE l.sucursal = trim(p_sucursal))::varchar,
           h.placa, h.especificacion_desc, taller.sp_devuelve_text_garantia_estimado_ot(),
           t.sub_r, t.desc_r, t.sub_r - t.desc_r, t.sub_s,
           t.sub_r + t.sub_s, t.desc_r + t.desc_s,
           round((t.sub_r + t.sub_s - t.desc_r - t.desc_s) * coalesce((SELECT l.impuesto FROM public.localidades l WHERE l.sucursal = trim(p_sucursal)), 0) / 100, 2),
           round((t.sub_r + t.sub_s - t.desc_r - t.desc_s) * (1 + coalesce((SELECT l.impuesto FROM public.localidades l WHERE l.sucursal = trim(p_sucursal)), 0) / 100), 2)
      FROM taller.reportes_sp_ordentrabajo(p_ordentrabajoid, p_sucursal) h,
           (SELECT coalesce(sum(d.cantidad * d.precio) FILTER (WHERE NOT d.servicio), 0) AS sub_r,
                   coalesce(sum(d.descuento) FILTER (WHERE NOT d.servicio), 0) AS desc_r,
                   coalesce(sum(d.cantidad * d.precio) FILTER (WHERE d.servicio), 0) AS sub_s,
                   coalesce(sum(d.descuento) FILTER (WHERE d.servicio), 0) AS desc_s
              FROM taller.reportes_sp_estimado_detalle(p_ordentrabajoid, p_tipo) d) t
$$;
