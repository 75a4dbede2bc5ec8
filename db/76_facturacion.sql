-- Invoicing a work order (frmOpcionesFacturar, frmConfirmarFacturacion, cFacturarOT), deliveries
-- to mechanics (frmEntregas) and handing the vehicle back (frmEntregaVehiculo): what their SQL
-- uses that the earlier files lack.

-- Kinds of customer identification document on an invoice (the invoice options and the
-- confirmation combos); tipo_documento_id follows Galnelin.Core.Factura.TipoIdentificacionCliente.
CREATE TABLE IF NOT EXISTS public.tipo_documento_cliente (
    tipo_documento_id integer PRIMARY KEY,
    descripcion       varchar(100) NOT NULL,
    nulo              boolean NOT NULL DEFAULT false
);

-- Ticket linked to a work order (public.televentas_ticket.ordentrabajoid, which
-- taller.sp_actualizar_taller_con_ticket_televentas sets), 0 when it has none.
CREATE OR REPLACE FUNCTION taller.sp_obtener_ticket_en_ordentrabajo(p_ordentrabajoid integer)
RETURNS integer LANGUAGE sql STABLE AS $$
    SELECT coalesce((SELECT max(ticketid) FROM public.televentas_ticket WHERE ordentrabajoid = p_ordentrabajoid), 0)
$$;

-- Ticket linked to a quotation, 0 when it has none.
CREATE OR REPLACE FUNCTION taller.sp_devuelve_ticket_id_cotizacion(p_numero_cotizacion varchar)
RETURNS integer LANGUAGE sql STABLE AS $$
    SELECT coalesce((SELECT max(ticketid) FROM public.cotizaciones WHERE numerocotizacion = p_numero_cotizacion), 0)
$$;

-- The customer's full name that the invoice takes from the order's customer row (cFacturarOT
-- reads dsCliente.cliente.nombre after SELECT * FROM taller.cliente) is the typed DataSet's
-- calculated column (src/DataSets/Generador/dsCliente.ds): taller.cliente has no column nombre,
-- so that the fills with a column list (cBuscarCliente) show it too.

-- The name the invoice carries, as the invoice options read it from the order row
-- (dsOrdenTrabajo.ordentrabajo.nombrecliente_enfactura after SELECT * FROM taller.ordentrabajo):
-- the order's nombreclientefactura.
ALTER TABLE taller.ordentrabajo ADD COLUMN IF NOT EXISTS nombrecliente_enfactura varchar(200)
    GENERATED ALWAYS AS (nombreclientefactura) STORED;
