-- The work-order screen's other tabs: suggested work and its estimate, quotes,
-- deliveries, invoices, history, inspection sheets and claims. Tables, columns and functions
-- that the SQL of COrdenTrabajo/cOrdenTrabajo_{TrabajoSugerido,Cotizaciones,Entregas,Facturas,
-- Historial,HojaInspeccion,Reclamo}, Reclamos/cReclamos, frmHojaInspeccion and
-- Reportes/rptHojaInspeccion run against, and that the earlier files lack.

-- Columns the suggested-work grid reads -------------------------------------------------------
-- The stock of a product in a branch, under the name the suggested-work grid reads (inv.cantidad).
ALTER TABLE public.inventario ADD COLUMN IF NOT EXISTS cantidad numeric(14,2) GENERATED ALWAYS AS (existencia) STORED;
-- The order's quotation is finished (the customer got the estimate); until then its authorized
-- suggested work cannot be turned into order lines.
ALTER TABLE taller.ordentrabajo ADD COLUMN IF NOT EXISTS cotizacion_finalizada boolean NOT NULL DEFAULT false;

-- Whether the order's quotation is finished.
CREATE OR REPLACE FUNCTION taller.sp_devuelve_cotizacion_finalizada(p_ordentrabajoid integer)
RETURNS boolean LANGUAGE sql STABLE AS $$
    SELECT coalesce((SELECT cotizacion_finalizada FROM taller.ordentrabajo WHERE ordentrabajoid = p_ordentrabajoid), false)
$$;

-- Marks the order's quotation as finished.
CREATE OR REPLACE FUNCTION taller.sp_actualizar_cotizacion_finalizada(p_ordentrabajoid integer)
RETURNS boolean LANGUAGE plpgsql AS $$
BEGIN
    UPDATE taller.ordentrabajo SET cotizacion_finalizada = true WHERE ordentrabajoid = p_ordentrabajoid;
    IF NOT FOUND THEN
        RAISE EXCEPTION 'No existe la orden de trabajo %', p_ordentrabajoid;
    END IF;
    RETURN true;
END $$;

-- Percentage that a credit-card sale of the product keeps back in the branch (0 when none).
CREATE OR REPLACE FUNCTION public.sp_devuelve_porcentaje_retencion_con_tarjeta_credito(p_sucursal varchar, p_codigoproducto varchar)
RETURNS numeric LANGUAGE sql STABLE AS $$
    SELECT coalesce((SELECT porcentaje_retencion_tarjeta FROM public.producto WHERE codigoproducto = trim(p_codigoproducto)), 0)
$$;

-- Notices to the control desk about an order's quotation: finished, or rejected by the
-- customer (the suggested-work tab posts them for the order's intake sheet).
CREATE TABLE IF NOT EXISTS area_servicio.notificaciones_cotizacion (
    id_notificacion  serial PRIMARY KEY,
    id_ficha_ingreso integer NOT NULL REFERENCES area_servicio.ficha_ingreso(id_ficha_ingreso) ON DELETE CASCADE,
    tipo             varchar(20) NOT NULL,
    codigo_empleado  varchar(20),
    sucursal         varchar(10),
    nombre           varchar(200),
    fecha            timestamp NOT NULL DEFAULT now(),
    leida            boolean NOT NULL DEFAULT false
);

CREATE OR REPLACE FUNCTION area_servicio.ft_postea_notificacion_cotizacion_terminada(p_id_ficha_ingreso integer, p_codigo_empleado varchar, p_sucursal varchar, p_nombre varchar)
RETURNS integer LANGUAGE sql AS $$
    INSERT INTO area_servicio.notificaciones_cotizacion (id_ficha_ingreso, tipo, codigo_empleado, sucursal, nombre)
    VALUES (p_id_ficha_ingreso, 'TERMINADA', p_codigo_empleado, trim(p_sucursal), p_nombre)
    RETURNING id_notificacion
$$;

CREATE OR REPLACE FUNCTION area_servicio.ft_postea_notificacion_cotizacion_rechazada_por_cliente(p_id_ficha_ingreso integer, p_codigo_empleado varchar, p_sucursal varchar, p_nombre varchar)
RETURNS integer LANGUAGE sql AS $$
    INSERT INTO area_servicio.notificaciones_cotizacion (id_ficha_ingreso, tipo, codigo_empleado, sucursal, nombre)
    VALUES (p_id_ficha_ingreso, 'RECHAZADA', p_codigo_empleado, trim(p_sucursal), p_nombre)
    RETURNING id_notificacion
$$;

-- Links a call-centre (televentas) ticket to the work order made from it.
ALTER TABLE public.televentas_ticket ADD COLUMN IF NOT EXISTS ordentrabajoid integer;

CREATE OR REPLACE FUNCTION taller.sp_actualizar_taller_con_ticket_televentas(p_ordentrabajoid integer, p_ticketid integer)
RETURNS integer LANGUAGE plpgsql AS $$
BEGIN
    UPDATE public.televentas_ticket SET ordentrabajoid = p_ordentrabajoid WHERE ticketid = p_ticketid;
    IF NOT FOUND THEN
        RAISE EXCEPTION 'No existe el ticket de televentas %', p_ticketid;
    END IF;
    RETURN p_ordentrabajoid;
END $$;

-- Invoices of a work order --------------------------------------------------------------------
-- Attaches an invoice of the order's branch to the order (with its lines). An invoice that does
-- not exist, is void or belongs to another order is refused.
CREATE OR REPLACE FUNCTION taller.v3_tools_sp_ordentrabajo_add_factura(p_ordentrabajoid integer, p_numerofactura varchar, p_sucursal varchar)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    f public.facturas%ROWTYPE;
BEGIN
    SELECT * INTO f FROM public.facturas
     WHERE trim(numerofactura) = trim(p_numerofactura) AND trim(sucursal) = trim(p_sucursal) FOR UPDATE;
    IF NOT FOUND THEN
        RAISE EXCEPTION 'No existe la factura % en la sucursal %', trim(p_numerofactura), trim(p_sucursal);
    END IF;
    IF f.nula THEN
        RAISE EXCEPTION 'La factura % esta anulada', trim(p_numerofactura);
    END IF;
    IF f.ordentrabajoid IS NOT NULL THEN
        IF f.ordentrabajoid = p_ordentrabajoid THEN
            RAISE EXCEPTION 'La factura % ya esta en esta orden de trabajo', trim(p_numerofactura);
        END IF;
        RAISE EXCEPTION 'La factura % ya pertenece a la orden de trabajo %', trim(p_numerofactura), f.ordentrabajoid;
    END IF;
    UPDATE public.facturas SET ordentrabajoid = p_ordentrabajoid, numeroordentrabajo = p_ordentrabajoid::varchar
     WHERE numerofactura = f.numerofactura AND sucursal = f.sucursal;
    UPDATE public.facturasdetalle SET ordentrabajoid = p_ordentrabajoid
     WHERE numerofactura = f.numerofactura AND sucursal = f.sucursal;
    RETURN p_ordentrabajoid;
END $$;

-- Detaches an invoice from the order (the invoice itself stays).
CREATE OR REPLACE FUNCTION taller.v2_tools_sp_ordentrabajo_remover_factura(p_ordentrabajoid integer, p_numerofactura varchar, p_sucursal varchar)
RETURNS integer LANGUAGE plpgsql AS $$
BEGIN
    UPDATE public.facturas SET ordentrabajoid = NULL, numeroordentrabajo = NULL
     WHERE trim(numerofactura) = trim(p_numerofactura) AND trim(sucursal) = trim(p_sucursal) AND ordentrabajoid = p_ordentrabajoid;
    IF NOT FOUND THEN
        RAISE EXCEPTION 'La factura % no esta en la orden de trabajo %', trim(p_numerofactura), p_ordentrabajoid;
    END IF;
    UPDATE public.facturasdetalle SET ordentrabajoid = NULL
     WHERE trim(numerofactura) = trim(p_numerofactura) AND trim(sucursal) = trim(p_sucursal) AND ordentrabajoid = p_ordentrabajoid;
    RETURN p_ordentrabajoid;
END $$;

-- Voids an invoice of the order: the invoice is marked void and the order lines it billed can be
-- billed again.
CREATE OR REPLACE FUNCTION taller.sp_anular_factura_taller(p_ordentrabajoid integer, p_numerofactura varchar)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    f public.facturas%ROWTYPE;
BEGIN
    SELECT * INTO f FROM public.facturas
     WHERE trim(numerofactura) = trim(p_numerofactura) AND ordentrabajoid = p_ordentrabajoid FOR UPDATE;
    IF NOT FOUND THEN
        RAISE EXCEPTION 'La factura % no esta en la orden de trabajo %', trim(p_numerofactura), p_ordentrabajoid;
    END IF;
    IF f.nula THEN
        RAISE EXCEPTION 'La factura % ya esta anulada', trim(p_numerofactura);
    END IF;
    UPDATE public.facturas SET nula = true WHERE numerofactura = f.numerofactura AND sucursal = f.sucursal;
    UPDATE taller.ordentrabajodetalle SET es_facturado = false, numerofactura = NULL
     WHERE ordentrabajoid = p_ordentrabajoid AND numerofactura::varchar = trim(f.numerofactura);
    RETURN p_ordentrabajoid;
END $$;

-- Inspection sheets ---------------------------------------------------------------------------
-- The sheet's document number, which the inspection-sheet tab shows and converts by.
ALTER TABLE taller.hojainspeccion ADD COLUMN IF NOT EXISTS numerodocumento varchar(20);

CREATE OR REPLACE FUNCTION taller.tg_hojainspeccion_numerodocumento()
RETURNS trigger LANGUAGE plpgsql AS $$
BEGIN
    IF NEW.numerodocumento IS NULL OR trim(NEW.numerodocumento) = '' THEN
        NEW.numerodocumento := NEW.hojainspeccionid::varchar;
    END IF;
    RETURN NEW;
END $$;

DROP TRIGGER IF EXISTS hojainspeccion_numerodocumento ON taller.hojainspeccion;
CREATE TRIGGER hojainspeccion_numerodocumento BEFORE INSERT ON taller.hojainspeccion
    FOR EACH ROW EXECUTE FUNCTION taller.tg_hojainspeccion_numerodocumento();

-- Services that a new inspection sheet starts with checked.
ALTER TABLE taller.servicio ADD COLUMN IF NOT EXISTS preseleccionado boolean NOT NULL DEFAULT false;

-- The tree keys of the preselected services as frmHojaInspeccion builds them: the area node
-- (AS_<area>), its "Servicios" group (seKey_<n>, n = the area's place among all areas) and the
-- service (S_<servicio>).
CREATE OR REPLACE FUNCTION taller.ft_carga_servicio_preseleccioando()
RETURNS TABLE (area varchar, grupo varchar, servicio varchar) LANGUAGE sql STABLE AS $$
    SELECT ('AS_' || a.areaservicioid)::varchar, ('seKey_' || a.n)::varchar, ('S_' || s.servicioid)::varchar
      FROM taller.servicio s
      JOIN (SELECT areaservicioid, row_number() OVER (ORDER BY areaservicioid) AS n FROM taller.areaservicio) a
        ON a.areaservicioid = s.areaservicioid
     WHERE s.preseleccionado
     ORDER BY s.servicioid
$$;

-- The symptoms behind the reasons of a claim (a new inspection sheet for the claim starts with
-- them).
CREATE OR REPLACE FUNCTION taller.tools_sp_sintomas_reclamo(p_reclamoid integer)
RETURNS SETOF integer LANGUAGE sql STABLE AS $$
    SELECT DISTINCT rs.sintomaid
      FROM taller.t_reclamo_razon rr JOIN taller.t_razon_sintoma rs ON rs.razonid = rr.razonid
     WHERE rr.reclamoid = p_reclamoid
$$;

-- Turns the order of an inspection sheet (by the sheet's document number and the order's
-- branch) into a working order: an order booked from an appointment (cone CITA or none) gets a
-- free cone of the branch and today's date. Returns the order.
CREATE OR REPLACE FUNCTION taller.cambiar_hoja_a_orden(p_numerohoja integer, p_sucursal varchar)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    v_ot taller.ordentrabajo%ROWTYPE;
BEGIN
    SELECT ot.* INTO v_ot
      FROM taller.hojainspeccion h JOIN taller.ordentrabajo ot ON ot.ordentrabajoid = h.ordentrabajoid
     WHERE h.numerodocumento = p_numerohoja::varchar AND trim(ot.sucursal) = trim(p_sucursal)
       FOR UPDATE OF ot;
    IF NOT FOUND THEN
        RAISE EXCEPTION 'No existe la hoja de inspeccion % en la sucursal %', p_numerohoja, trim(p_sucursal);
    END IF;
    IF v_ot.estado = 7 THEN
        RAISE EXCEPTION 'La orden de trabajo % esta cerrada', v_ot.ordentrabajoid;
    END IF;
    IF v_ot.kilometraje < 1 THEN
        RAISE EXCEPTION 'La orden de trabajo % no tiene kilometraje', v_ot.ordentrabajoid;
    END IF;
    IF v_ot.conito IS NOT NULL AND trim(v_ot.conito) <> '' AND upper(trim(v_ot.conito)) <> 'CITA' THEN
        RAISE EXCEPTION 'La hoja de inspeccion % ya es la orden de trabajo % (cono %)', p_numerohoja, v_ot.ordentrabajoid, trim(v_ot.conito);
    END IF;
    UPDATE taller.ordentrabajo
       SET conito = taller.tools_sp_asignar_conito(v_ot.sucursal, coalesce(v_ot.tipoorden, '')),
           fecha = now()
     WHERE ordentrabajoid = v_ot.ordentrabajoid;
    RETURN v_ot.ordentrabajoid;
END $$;

-- Suggested work from the vehicle's history -----------------------------------------------------
-- Copies the suggested work of an earlier order (p_origen) to the current one (p_destino) as new
-- suggestions: not authorized, not in the order, no quotation. Returns how many lines it copied.
CREATE OR REPLACE FUNCTION taller.sp_trabajosugerido(p_origen integer, p_destino integer)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    v_lineas integer;
BEGIN
    IF NOT EXISTS (SELECT 1 FROM taller.ordentrabajo WHERE ordentrabajoid = p_destino) THEN
        RAISE EXCEPTION 'No existe la orden de trabajo %', p_destino;
    END IF;
    INSERT INTO taller.trabajosugerido
           (ordentrabajoid, codigoproducto, descripcion, cantidadsugerida, cantidadautorizada, precio, descuento, tipo, servicio,
            autorizado, pre_autorizado, requerido, cancelado, en_ordentrabajo, notas, tipoprecioacordado, permitir_cambio_precio,
            permitir_cambio_descuento, porcentaje_descuento_obligatorio, costo_producto_especial)
    SELECT p_destino, codigoproducto, descripcion, cantidadsugerida, 0, precio, descuento, tipo, servicio,
           false, false, requerido, false, false, notas, tipoprecioacordado, permitir_cambio_precio,
           permitir_cambio_descuento, porcentaje_descuento_obligatorio, costo_producto_especial
      FROM taller.trabajosugerido
     WHERE ordentrabajoid = p_origen AND NOT cancelado
     ORDER BY trabajosugeridoid;
    GET DIAGNOSTICS v_lineas = ROW_COUNT;
    RETURN v_lineas;
END $$;
