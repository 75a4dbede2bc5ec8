-- The maker's basic libraries: users and their permissions, branches, currencies,
-- sellers and employees, product prices, credit accounts, commissions, loyalty clients and
-- promotions, televentas tickets, reward exchanges, card issuers. Products, stock, invoices,
-- quotations, special price lists and user passwords are in 30_bodega.sql.
CREATE SCHEMA IF NOT EXISTS funciones;
CREATE SCHEMA IF NOT EXISTS lealtad;
CREATE SCHEMA IF NOT EXISTS lealtad_premios;

-- Branches (Galnelin.Core.Sucursal; the screens list them from here). Percentages are percents.
CREATE TABLE IF NOT EXISTS public.monedas (
    codigomoneda integer PRIMARY KEY,
    descripcion  varchar(50) NOT NULL,
    tasacambio   numeric(12,4) NOT NULL DEFAULT 1      -- local currency per unit of this one
);

CREATE TABLE IF NOT EXISTS public.localidades (
    sucursal                       varchar(10) PRIMARY KEY,
    descripcion                    varchar(100) NOT NULL,
    tipo                           char(1) NOT NULL DEFAULT 'T',
    activa                         boolean NOT NULL DEFAULT true,
    direccion                      varchar(300),
    rtn                            varchar(30),
    impuesto                       numeric(5,2) NOT NULL DEFAULT 15,
    tarjeta                        numeric(5,2) NOT NULL DEFAULT 0,
    porcentaje_retencion_tc_normal numeric(5,2) NOT NULL DEFAULT 0,
    porcentaje_retencion_tc_extraf numeric(5,2) NOT NULL DEFAULT 0,
    correo_sucursal                varchar(150),
    correo_ventas                  varchar(150),
    codigomoneda                   integer REFERENCES public.monedas(codigomoneda)
);

-- Employees and sellers.
CREATE TABLE IF NOT EXISTS public.empleados (
    codigoempleado  varchar(20) NOT NULL,
    sucursal        varchar(10) NOT NULL,
    primernombre    varchar(60) NOT NULL,
    segundonombre   varchar(60),
    primerapellido  varchar(60) NOT NULL,
    segundoapellido varchar(60),
    numeroidentidad varchar(30),
    codigovendedor  varchar(20),
    PRIMARY KEY (codigoempleado, sucursal)
);

CREATE TABLE IF NOT EXISTS public.vendedores (
    codigovendedor integer PRIMARY KEY,
    nombre         varchar(150) NOT NULL,
    sucursal       varchar(10),
    activo         boolean NOT NULL DEFAULT true
);

-- Users (Galnelin.Core.Users_Login.UsersLogin). permisos holds one '1'/'0' flag per permission,
-- in the order of ValidacionFormulario.Permisos (e.g. '11100000').
CREATE TABLE IF NOT EXISTS public.usuarios (
    usuario        varchar(30) PRIMARY KEY,
    nombre         varchar(150) NOT NULL,
    codigoempleado varchar(20),
    sucursal       varchar(10),
    permisos       varchar(8) NOT NULL DEFAULT '00000000' CHECK (permisos ~ '^[01]{8}$'),
    activo         boolean NOT NULL DEFAULT true
);

-- Authorization levels of employees per branch (12 commercial head, 15 management, ...).
CREATE TABLE IF NOT EXISTS public.usuarios_nivel_autorizacion (
    codigoempleado varchar(20) NOT NULL,
    nivel          integer NOT NULL,
    sucursal       varchar(10) NOT NULL,
    PRIMARY KEY (codigoempleado, nivel, sucursal)
);

CREATE OR REPLACE FUNCTION public.ft_tiene_nivel_autorizacion(p_codigoempleado varchar, p_nivel integer, p_sucursal varchar)
RETURNS boolean LANGUAGE sql STABLE AS $$
    SELECT EXISTS (SELECT 1 FROM public.usuarios_nivel_autorizacion
                    WHERE codigoempleado = p_codigoempleado AND nivel = p_nivel AND sucursal = trim(p_sucursal))
$$;

-- Product data that Galnelin.Core.Producto reads beside public.producto: prices per price type
-- (1 cash, 2 discount 0-100), the sale unit and bar codes; lines of the special price lists.
CREATE TABLE IF NOT EXISTS public.producto_precio (
    codigoproducto   varchar(30) NOT NULL,
    tipoprecio       integer NOT NULL,
    precio_detalle   numeric(14,2) NOT NULL,
    precio_flota     numeric(14,2) NOT NULL,
    precio_mayorista numeric(14,2) NOT NULL,
    PRIMARY KEY (codigoproducto, tipoprecio)
);

CREATE TABLE IF NOT EXISTS public.producto_unidad_venta (
    codigoproducto varchar(30) PRIMARY KEY,
    unidadventa    integer NOT NULL DEFAULT 1 CHECK (unidadventa > 0)
);

CREATE TABLE IF NOT EXISTS public.producto_codigo_barra (
    codigo_barra   varchar(50) PRIMARY KEY,
    codigoproducto varchar(30) NOT NULL
);

CREATE TABLE IF NOT EXISTS public.tipo_precio_detalle (
    codigotipoprecio integer NOT NULL,
    codigoproducto   varchar(30) NOT NULL,
    precio           numeric(14,2) NOT NULL,
    PRIMARY KEY (codigotipoprecio, codigoproducto)
);

-- Credit accounts, their movements and negotiated price lists.
CREATE TABLE IF NOT EXISTS public.clientescredito (
    cuentacredito         varchar(20) PRIMARY KEY,
    codigocliente         varchar(20) NOT NULL,
    nombre                varchar(200) NOT NULL,
    rtn                   varchar(30),
    limitecredito         numeric(14,2) NOT NULL DEFAULT 0,
    diasplazo             integer NOT NULL DEFAULT 0,
    es_incobrable         boolean NOT NULL DEFAULT false,
    acumula_puntos        boolean NOT NULL DEFAULT false,
    validar_numero_unidad boolean NOT NULL DEFAULT false
);

CREATE TABLE IF NOT EXISTS public.movimientosclientes (
    movimientoid     serial PRIMARY KEY,
    cuentacredito    varchar(20) NOT NULL,
    fecha            date NOT NULL DEFAULT current_date,
    fechavencimiento date,
    cargo            numeric(14,2) NOT NULL DEFAULT 0,
    credito          numeric(14,2) NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS public.clientescredito_listaprecio (
    listaid       serial PRIMARY KEY,
    cuentacredito varchar(20) NOT NULL
);

CREATE TABLE IF NOT EXISTS public.clientescredito_listaprecio_detalle (
    detalleid      serial PRIMARY KEY,
    listaid        integer NOT NULL REFERENCES public.clientescredito_listaprecio(listaid),
    cuentacredito  varchar(20) NOT NULL,
    codigoproducto varchar(30) NOT NULL,
    precio         numeric(14,2) NOT NULL,
    descuento      numeric(14,2) NOT NULL DEFAULT 0
);

-- General values, one row.
CREATE TABLE IF NOT EXISTS public.utilitarios (
    impuesto_sobre_comisiones   numeric(5,2) NOT NULL DEFAULT 0,
    monto_minimo_identificacion numeric(14,2) NOT NULL DEFAULT 0
);

-- Invoice numbering and what Galnelin.Core.Factura keeps of an invoice after saving it.
CREATE SEQUENCE IF NOT EXISTS public.facturas_numero_seq;

CREATE OR REPLACE FUNCTION public.ft_siguiente_numero_factura(p_sucursal varchar)
RETURNS varchar LANGUAGE sql AS $$
    SELECT (trim(p_sucursal) || '-F' || lpad(nextval('public.facturas_numero_seq')::text, 8, '0'))::varchar
$$;

CREATE TABLE IF NOT EXISTS public.facturas_estado (
    numerofactura          varchar(20) NOT NULL,
    sucursal               varchar(10) NOT NULL,
    confirmada             boolean NOT NULL DEFAULT false,
    acumula_puntos_lealtad boolean NOT NULL DEFAULT false,
    puntos_lealtad         integer NOT NULL DEFAULT 0,
    cantidad_impresiones   integer NOT NULL DEFAULT 0,
    PRIMARY KEY (numerofactura, sucursal)
);

-- Commissions: seller percentage per branch, billing type (Tools.TipoFacturacion) and invoice
-- type (Tools.TiposFactura); the commissions of each invoice.
CREATE TABLE IF NOT EXISTS public.comision_vendedor_configuracion (
    sucursal        varchar(10) NOT NULL,
    tipofacturacion integer NOT NULL,
    tipofactura     integer NOT NULL,
    porcentaje      numeric(5,2) NOT NULL,
    PRIMARY KEY (sucursal, tipofacturacion, tipofactura)
);

CREATE TABLE IF NOT EXISTS public.comisiones_vendedor (
    numerofactura  varchar(20) NOT NULL,
    codigovendedor varchar(30) NOT NULL,
    comision       numeric(14,2) NOT NULL DEFAULT 0,
    fecha          timestamp NOT NULL,
    crea_comision  boolean NOT NULL DEFAULT false,
    confirmada     boolean NOT NULL DEFAULT false,
    PRIMARY KEY (numerofactura, codigovendedor)
);

CREATE TABLE IF NOT EXISTS public.comision_mecanico_configuracion (
    sucursal   varchar(10) PRIMARY KEY,
    porcentaje numeric(5,2) NOT NULL
);

CREATE TABLE IF NOT EXISTS public.comisiones_mecanico (
    comisionmecanicoid serial PRIMARY KEY,
    numerofactura      varchar(20) NOT NULL,
    mecanicoid         varchar(20),
    comision           numeric(14,2) NOT NULL DEFAULT 0,
    confirmada         boolean NOT NULL DEFAULT false
);

-- Commissions of the invoices from p_desde to p_hasta of a branch (frmConfirmarFacturacion):
-- each mechanic earns the branch percentage of the net sale of the invoice lines he worked
-- (taller.ordentrabajodetalle.mecanicoid); returns the seller's commission of those invoices.
CREATE OR REPLACE FUNCTION funciones.generar_comisiones(p_desde varchar, p_hasta varchar, p_sucursal varchar)
RETURNS numeric LANGUAGE plpgsql AS $$
BEGIN
    DELETE FROM public.comisiones_mecanico WHERE numerofactura BETWEEN p_desde AND p_hasta AND mecanicoid IS NOT NULL;
    INSERT INTO public.comisiones_mecanico (numerofactura, mecanicoid, comision)
    SELECT d.numerofactura, o.mecanicoid,
           round(sum(d.cantidad * (d.precioventa - d.descuento)) * coalesce(max(c.porcentaje), 0) / 100, 2)
      FROM public.facturasdetalle d
      JOIN taller.ordentrabajodetalle o ON o.ordentrabajoid = d.ordentrabajoid AND o.ordentrabajodetalleid = d.ordentrabajodetalleid
      LEFT JOIN public.comision_mecanico_configuracion c ON c.sucursal = d.sucursal
     WHERE d.numerofactura BETWEEN p_desde AND p_hasta AND d.sucursal = p_sucursal AND o.mecanicoid IS NOT NULL
     GROUP BY d.numerofactura, o.mecanicoid;
    RETURN coalesce((SELECT sum(comision) FROM public.comisiones_vendedor WHERE numerofactura BETWEEN p_desde AND p_hasta), 0);
END
$$;

-- Televentas tickets.
CREATE TABLE IF NOT EXISTS public.televentas_ticket (
    ticketid    serial PRIMARY KEY,
    descripcion varchar(300)
);

-- Card issuers and their extra-financing plans.
CREATE TABLE IF NOT EXISTS public.emisores_tarjeta (
    codigoemisor integer PRIMARY KEY,
    descripcion  varchar(100) NOT NULL
);

CREATE TABLE IF NOT EXISTS public.extrafinanciamiento_planes (
    codigoemisor integer NOT NULL REFERENCES public.emisores_tarjeta(codigoemisor),
    sucursal     varchar(10) NOT NULL,
    meses        integer NOT NULL CHECK (meses > 0),
    tasa_interes numeric(7,4) NOT NULL DEFAULT 0,
    activo       boolean NOT NULL DEFAULT true,
    PRIMARY KEY (codigoemisor, sucursal, meses)
);

-- Loyalty clients, their cards and promotions.
CREATE TABLE IF NOT EXISTS lealtad.clientes (
    cliente_id         serial PRIMARY KEY,
    tipo_cliente       integer NOT NULL DEFAULT 0,   -- ClienteLealtad.TipoCliente_Lealtad
    nombres            varchar(150) NOT NULL,
    apellido1          varchar(60),
    apellido2          varchar(60),
    cedula             varchar(30),
    rtn                varchar(30),
    bbpin              varchar(30),
    celular            varchar(30),
    correo_electronico varchar(150),
    ocupacion          varchar(100),
    empresa_taller     varchar(150)
);

CREATE TABLE IF NOT EXISTS lealtad.tarjetas (
    numero_tarjeta varchar(50) PRIMARY KEY,
    cliente_id     integer NOT NULL REFERENCES lealtad.clientes(cliente_id),
    activa         boolean NOT NULL DEFAULT true
);

CREATE TABLE IF NOT EXISTS lealtad.promociones (
    promocion_id                             serial PRIMARY KEY,
    descripcion                              varchar(200) NOT NULL,
    tipo_promocion                           integer NOT NULL,   -- Promocion.Tipo_Promocion_Enum
    sucursal                                 varchar(10) NOT NULL,
    fecha_inicio                             date NOT NULL,
    fecha_fin                                date NOT NULL,
    habilitada                               boolean NOT NULL DEFAULT true,
    aplica_todos_los_clientes                boolean NOT NULL DEFAULT false,
    cliente_exclusivo_id                     integer REFERENCES lealtad.clientes(cliente_id),
    aplica_cualquier_forma_pago              boolean NOT NULL DEFAULT false,
    aplica_cualquier_tipo_cliente            boolean NOT NULL DEFAULT false,
    porcentaje_descuento                     numeric(5,2) NOT NULL DEFAULT 0,
    porcentaje_descuento_unidades_lleva      numeric(5,2) NOT NULL DEFAULT 0,
    porcentaje_sobre_precio_oferta           numeric(5,2) NOT NULL DEFAULT 0,
    porcentaje_utilidad_adicional_liquidacion numeric(5,2) NOT NULL DEFAULT 0,
    compre_x_unidades                        integer NOT NULL DEFAULT 1 CHECK (compre_x_unidades > 0),
    lleve_y_unidades                         integer NOT NULL DEFAULT 0,
    target                                   varchar(200)
);

CREATE TABLE IF NOT EXISTS lealtad.promociones_productos (
    promocion_id   integer NOT NULL REFERENCES lealtad.promociones(promocion_id),
    codigoproducto varchar(30) NOT NULL,
    PRIMARY KEY (promocion_id, codigoproducto)
);

-- Reward exchanges (Galnelin.Core.Lealtad.CanjePremios.Canje).
CREATE TABLE IF NOT EXISTS lealtad_premios.canjes (
    canje_id           serial PRIMARY KEY,
    cliente_id         integer NOT NULL REFERENCES lealtad.clientes(cliente_id),
    procesado_en_caja  boolean NOT NULL DEFAULT false,
    contiene_servicios boolean NOT NULL DEFAULT false,
    nulo               boolean NOT NULL DEFAULT false,
    ordentrabajoid     integer
);

-- Profit margin of special (made to order) products per branch and billing type
-- (Galnelin.Core.Ventas.frmCalculadoraProductosEspeciales).
CREATE TABLE IF NOT EXISTS public.productos_especiales_margen (
    sucursal            varchar(10) NOT NULL,
    tipofacturacion     integer NOT NULL,
    porcentaje_utilidad numeric(5,2) NOT NULL,
    PRIMARY KEY (sucursal, tipofacturacion)
);

-- Rows the start cannot do without: the branch and the user of App.config ("sucursal" 01,
-- "usuario" ADMIN, who holds every permission), the branch's currency (code 2, which the price
-- screens ask for) and the branch's outgoing mail account (the one 60_reports.sql configures).
INSERT INTO public.monedas (codigomoneda, descripcion, tasacambio) VALUES (2, 'Moneda local', 1)
ON CONFLICT (codigomoneda) DO NOTHING;
INSERT INTO public.localidades (sucursal, descripcion, correo_sucursal, correo_ventas, codigomoneda)
VALUES ('01', 'Sucursal 01', 'ventas@taller.example', 'ventas@taller.example', 2)
ON CONFLICT (sucursal) DO NOTHING;
INSERT INTO public.usuarios (usuario, nombre, sucursal, permisos) VALUES ('ADMIN', 'Administrador', '01', '11111111')
ON CONFLICT (usuario) DO NOTHING;
