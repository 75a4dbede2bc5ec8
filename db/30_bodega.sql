-- Warehouse and billing (Galnelin.Bodega, Galnelin.Facturacion): products and their stock per
-- branch, invoices, quotations, change/return documents, special price lists, the management's
-- maximum discounts and the supervisors' passwords.
CREATE EXTENSION IF NOT EXISTS pgcrypto;

-- Products, with the columns that Galnelin.Core.Producto reads (special product, offer, the
-- offer's and the card's percentages, disabled, alternative code).
CREATE TABLE IF NOT EXISTS public.producto (
    codigoproducto                     varchar(30) PRIMARY KEY,
    descripcion                        varchar(300) NOT NULL,
    facturable                         boolean NOT NULL DEFAULT true,
    especial                           boolean NOT NULL DEFAULT false,
    en_oferta                          boolean NOT NULL DEFAULT false,
    porcentaje_maximo_descuento_oferta numeric(5,2) NOT NULL DEFAULT 0,
    porcentaje_retencion_tarjeta       numeric(5,2) NOT NULL DEFAULT 0,
    inhabilitado                       boolean NOT NULL DEFAULT false,
    codigo_alternativo                 varchar(30)
);

-- Stock of each product in each branch.
CREATE TABLE IF NOT EXISTS public.inventario (
    codigoproducto varchar(30) NOT NULL REFERENCES public.producto(codigoproducto),
    sucursal       varchar(10) NOT NULL,
    existencia     numeric(14,2) NOT NULL DEFAULT 0,
    PRIMARY KEY (codigoproducto, sucursal)
);

-- Highest discount (percent of the sale price) that the management allows on a product in a
-- branch (sucursal NULL: every branch). A product without a row allows no discount without a
-- manager's authorization.
CREATE TABLE IF NOT EXISTS public.descuentos_maximos (
    descuentomaximoid serial PRIMARY KEY,
    codigoproducto    varchar(30) NOT NULL REFERENCES public.producto(codigoproducto),
    sucursal          varchar(10),
    porcentaje        numeric(5,2) NOT NULL CHECK (porcentaje BETWEEN 0 AND 100),
    UNIQUE (codigoproducto, sucursal)
);

-- Maximum discount percentage of a product in a branch: the branch's own row, else the general one.
CREATE OR REPLACE FUNCTION public.ft_descuento_maximo(p_codigoproducto varchar, p_sucursal varchar)
RETURNS numeric LANGUAGE sql STABLE AS $$
    SELECT coalesce((SELECT porcentaje FROM public.descuentos_maximos
                      WHERE codigoproducto = p_codigoproducto AND (sucursal = p_sucursal OR sucursal IS NULL)
                      ORDER BY sucursal NULLS LAST LIMIT 1), 0)
$$;

-- Invoices and their lines (dsFacturacion; the work order's invoices tab).
CREATE TABLE IF NOT EXISTS public.facturas (
    numerofactura             varchar(20) NOT NULL,
    sucursal                  varchar(10) NOT NULL,
    codigocliente             varchar(20),
    cuentacredito             varchar(20),
    nombrecliente             varchar(200),
    tipofactura               integer,
    numeroordencompra         varchar(50),
    numeroordentrabajo        varchar(20),
    carnetexoneracionimpuesto varchar(50),
    fechaemision              timestamp NOT NULL DEFAULT now(),
    subtotal                  numeric(14,2) NOT NULL DEFAULT 0,
    descuento                 numeric(14,2) NOT NULL DEFAULT 0,
    impuesto                  numeric(14,2) NOT NULL DEFAULT 0,
    total                     numeric(14,2) NOT NULL DEFAULT 0,
    numerocotizacion          varchar(20),
    observaciones             text,
    nula                      boolean NOT NULL DEFAULT false,
    atencion                  varchar(100),
    formapago                 integer,
    telefono1                 varchar(30),
    telefono2                 varchar(30),
    fax                       varchar(30),
    celular                   varchar(30),
    correolectronico          varchar(100),
    tipofacturacion           varchar(30),
    ordentrabajoid            integer,
    correoelectronico         varchar(100),
    -- What Galnelin.Core.Factura also records.
    rtn_cliente                   varchar(30),
    diascredito                   integer NOT NULL DEFAULT 0,
    codigovendedor                varchar(30),
    cliente_exclusivo_id          integer NOT NULL DEFAULT 0,
    origen_facturacion            integer,
    ticketid                      integer,
    codigo_emisor_extraf          integer NOT NULL DEFAULT 0,
    tasa_interes_extraf           numeric(7,4) NOT NULL DEFAULT 0,
    num_meses_extraf              integer NOT NULL DEFAULT 0,
    destino_fiscal                integer,
    tipo_documento_cliente        integer,
    numero_identificacion_cliente varchar(30),
    nombre_apellido_cliente       varchar(200),
    tipo_documento_exonerado      integer NOT NULL DEFAULT 0,
    PRIMARY KEY (numerofactura, sucursal)
);
CREATE INDEX IF NOT EXISTS facturas_ordentrabajoid_idx ON public.facturas (ordentrabajoid);

CREATE TABLE IF NOT EXISTS public.facturasdetalle (
    numerotransaccion serial PRIMARY KEY,
    numerofactura     varchar(20) NOT NULL,
    sucursal          varchar(10) NOT NULL,
    codigoproducto    varchar(30) NOT NULL REFERENCES public.producto(codigoproducto),
    descripcion       varchar(300),
    cantidad          numeric(14,2) NOT NULL,
    precioventa       numeric(14,2) NOT NULL,
    descuento         numeric(14,2) NOT NULL DEFAULT 0,
    impuesto          numeric(14,2) NOT NULL DEFAULT 0,
    -- What Galnelin.Core.FacturaDetalle also records.
    costo                   numeric(14,2) NOT NULL DEFAULT 0,
    comision                numeric(14,2) NOT NULL DEFAULT 0,
    precio_original         numeric(14,2),
    tipoprecioacordado      integer,
    costo_producto_especial numeric(14,2) NOT NULL DEFAULT 0,
    fecha                   timestamp NOT NULL DEFAULT now(),
    ordentrabajoid          integer,
    ordentrabajodetalleid   integer,
    FOREIGN KEY (numerofactura, sucursal) REFERENCES public.facturas(numerofactura, sucursal)
);

-- Quotations and their lines (frmFacturacion_Nuevo writes them, cOrdenTrabajo_Cotizaciones lists
-- them, the suggested-work grid loads them).
CREATE TABLE IF NOT EXISTS public.cotizaciones (
    numerocotizacion          varchar(20) NOT NULL,
    sucursal                  varchar(10) NOT NULL,
    codigocliente             varchar(20),
    cuentacredito             varchar(20),
    nombrecliente             varchar(200),
    tipocotizacion            integer,
    carnetexoneracionimpuesto varchar(50),
    fechaemision              timestamp NOT NULL DEFAULT now(),
    fechavencimiento          timestamp,
    subtotal                  numeric(14,2) NOT NULL DEFAULT 0,
    descuento                 numeric(14,2) NOT NULL DEFAULT 0,
    impuesto                  numeric(14,2) NOT NULL DEFAULT 0,
    total                     numeric(14,2) NOT NULL DEFAULT 0,
    observaciones             text,
    atencion                  varchar(100),
    codigovendedor            varchar(30),
    facturada                 boolean NOT NULL DEFAULT false,
    formapago                 integer,
    fax                       varchar(30),
    celular                   varchar(30),
    correoelectronico         varchar(100),
    tipofacturacion           varchar(30),
    diascredito               integer NOT NULL DEFAULT 0,
    pre_autorizado            boolean NOT NULL DEFAULT false,
    ordencompra               varchar(50),
    ordentrabajoid            integer,
    conito                    varchar(20),
    vehiculoid                integer,
    codigolistaprecio         integer,
    ticketid                  integer NOT NULL DEFAULT 0,
    PRIMARY KEY (numerocotizacion, sucursal)
);

CREATE TABLE IF NOT EXISTS public.cotizacionesdetalle (
    numerotransaccion       serial PRIMARY KEY,
    numerocotizacion        varchar(20) NOT NULL,
    sucursal                varchar(10) NOT NULL,
    codigoproducto          varchar(30) NOT NULL REFERENCES public.producto(codigoproducto),
    descripcion             varchar(300),
    cantidad                integer NOT NULL CHECK (cantidad > 0),
    precioventa             numeric(14,2) NOT NULL,
    descuento               numeric(14,2) NOT NULL DEFAULT 0,
    impuesto                numeric(14,2) NOT NULL DEFAULT 0,
    es_producto_promocional boolean NOT NULL DEFAULT false,
    FOREIGN KEY (numerocotizacion, sucursal) REFERENCES public.cotizaciones(numerocotizacion, sucursal)
);

CREATE SEQUENCE IF NOT EXISTS public.cotizaciones_numero_seq;

-- Next quotation number: the branch code followed by a running number, e.g. 01-00000042.
CREATE OR REPLACE FUNCTION public.ft_siguiente_numero_cotizacion(p_sucursal varchar)
RETURNS varchar LANGUAGE sql AS $$
    SELECT (trim(p_sucursal) || '-' || lpad(nextval('public.cotizaciones_numero_seq')::text, 8, '0'))::varchar
$$;

-- Special price lists of credit customers.
CREATE TABLE IF NOT EXISTS public.tipo_precio (
    codigotipoprecio serial PRIMARY KEY,
    cliente          varchar(20),
    descripcion      varchar(100) NOT NULL
);

-- Change (C) and return (D) documents of an invoiced line, with the products given back and handed out.
CREATE TABLE IF NOT EXISTS public.cambiosdevoluciones (
    numerodocumento  varchar(20) NOT NULL,
    sucursal         varchar(10) NOT NULL,
    tipo             char(1) NOT NULL CHECK (tipo IN ('C', 'D')),
    tipofacturacion  integer,
    usuario          varchar(30),
    documentoorigen  varchar(20),
    numerosecuencia  integer,
    fecha            timestamp NOT NULL DEFAULT now(),
    PRIMARY KEY (numerodocumento, sucursal)
);

CREATE TABLE IF NOT EXISTS public.cambiosdevolucionesdetalle (
    cambiodevoluciondetalleid serial PRIMARY KEY,
    numerodocumento           varchar(20) NOT NULL,
    sucursal                  varchar(10) NOT NULL,
    codigoproducto            varchar(30) NOT NULL REFERENCES public.producto(codigoproducto),
    cantidad                  integer NOT NULL CHECK (cantidad > 0),
    movimiento                char(1) NOT NULL CHECK (movimiento IN ('E', 'S')),
    FOREIGN KEY (numerodocumento, sucursal) REFERENCES public.cambiosdevoluciones(numerodocumento, sucursal)
);

CREATE SEQUENCE IF NOT EXISTS public.cambiosdevoluciones_numero_seq;

-- Creates a change or return document and moves the stock: the product given back comes in (E),
-- the one handed out on a change goes out (S). Returns the new document number.
CREATE OR REPLACE FUNCTION public.ft_crear_cambiodevolucion(p_sucursal varchar, p_tipo varchar, p_tipofacturacion integer, p_usuario varchar,
    p_documentoorigen varchar, p_numerosecuencia integer, p_codigodevuelto varchar, p_cantidaddevuelta integer,
    p_codigoentregado varchar, p_cantidadentregada integer)
RETURNS varchar LANGUAGE plpgsql AS $$
DECLARE
    v_numero varchar;
BEGIN
    v_numero := trim(p_sucursal) || '-' || p_tipo || lpad(nextval('public.cambiosdevoluciones_numero_seq')::text, 8, '0');
    INSERT INTO public.cambiosdevoluciones (numerodocumento, sucursal, tipo, tipofacturacion, usuario, documentoorigen, numerosecuencia)
    VALUES (v_numero, p_sucursal, p_tipo, p_tipofacturacion, p_usuario, p_documentoorigen, p_numerosecuencia);

    IF p_cantidaddevuelta > 0 THEN
        INSERT INTO public.cambiosdevolucionesdetalle (numerodocumento, sucursal, codigoproducto, cantidad, movimiento)
        VALUES (v_numero, p_sucursal, p_codigodevuelto, p_cantidaddevuelta, 'E');
        INSERT INTO public.inventario (codigoproducto, sucursal, existencia) VALUES (p_codigodevuelto, p_sucursal, p_cantidaddevuelta)
        ON CONFLICT (codigoproducto, sucursal) DO UPDATE SET existencia = public.inventario.existencia + EXCLUDED.existencia;
    END IF;

    IF p_tipo = 'C' AND p_codigoentregado IS NOT NULL AND p_cantidadentregada > 0 THEN
        INSERT INTO public.cambiosdevolucionesdetalle (numerodocumento, sucursal, codigoproducto, cantidad, movimiento)
        VALUES (v_numero, p_sucursal, p_codigoentregado, p_cantidadentregada, 'S');
        INSERT INTO public.inventario (codigoproducto, sucursal, existencia) VALUES (p_codigoentregado, p_sucursal, -p_cantidadentregada)
        ON CONFLICT (codigoproducto, sucursal) DO UPDATE SET existencia = public.inventario.existencia + EXCLUDED.existencia;
    END IF;

    RETURN v_numero;
END
$$;

-- Passwords of the users (public.usuarios) who authorize from frmValidarUsuario, kept as bcrypt
-- hashes.
CREATE TABLE IF NOT EXISTS public.usuarios_clave (
    usuario    varchar(30) PRIMARY KEY REFERENCES public.usuarios(usuario),
    clave_hash text NOT NULL
);

-- Sets (or changes) a user's password.
CREATE OR REPLACE FUNCTION public.ft_asignar_clave_usuario(p_usuario varchar, p_clave varchar)
RETURNS void LANGUAGE sql AS $$
    INSERT INTO public.usuarios_clave (usuario, clave_hash) VALUES (trim(p_usuario), crypt(p_clave, gen_salt('bf')))
    ON CONFLICT (usuario) DO UPDATE SET clave_hash = EXCLUDED.clave_hash
$$;

-- True when the user is active and the password is his.
CREATE OR REPLACE FUNCTION public.ft_validar_clave_usuario(p_usuario varchar, p_clave varchar)
RETURNS boolean LANGUAGE sql STABLE AS $$
    SELECT coalesce((SELECT c.clave_hash = crypt(p_clave, c.clave_hash)
                       FROM public.usuarios_clave c JOIN public.usuarios u ON u.usuario = c.usuario
                      WHERE c.usuario = trim(p_usuario) AND u.activo), false)
$$;
