-- Core workshop tables (taller.*): customers, vehicles and their specification, work orders and
-- their lines, inspection sheets and the catalogues they hang on. Read and written by
-- Galnelin.Core.Taller (src/Galnelin.Core/Taller) and by the screens' own SQL; column names and
-- types follow that SQL.

-- Customers ---------------------------------------------------------------------------------
CREATE TABLE IF NOT EXISTS taller.cliente (
    clienteid       varchar(20) PRIMARY KEY,
    saludo          varchar(20),
    nombre1         varchar(100),
    nombre2         varchar(100),
    apellido1       varchar(100),
    apellido2       varchar(100),
    nombre_empresa  varchar(200),
    es_empresa      boolean NOT NULL DEFAULT false,
    es_flota        boolean NOT NULL DEFAULT false,
    fechaingreso    timestamp NOT NULL DEFAULT now(),
    sucursal        varchar(10),
    rtn             varchar(30),
    cedula          varchar(30)
);

CREATE TABLE IF NOT EXISTS taller.clientetelefonos (
    id_telefono                 serial PRIMARY KEY,
    clienteid                   varchar(20) NOT NULL REFERENCES taller.cliente(clienteid) ON UPDATE CASCADE,
    telefono                    varchar(30) NOT NULL,
    tipo                        varchar(30),
    numero_equivocado           boolean NOT NULL DEFAULT false,
    verificar_numero_equivocado boolean NOT NULL DEFAULT false
);

CREATE TABLE IF NOT EXISTS taller.clientecorreoelectronico (
    id_correo         serial PRIMARY KEY,
    clienteid         varchar(20) NOT NULL REFERENCES taller.cliente(clienteid) ON UPDATE CASCADE,
    correoelectronico varchar(150) NOT NULL,
    tipo              varchar(30)
);

CREATE TABLE IF NOT EXISTS taller.clientedireccion (
    direccionid serial PRIMARY KEY,
    clienteid   varchar(20) NOT NULL REFERENCES taller.cliente(clienteid) ON UPDATE CASCADE,
    calle       varchar(100),
    avenida     varchar(100),
    barrio      varchar(100),
    zip         varchar(20),
    direccion1  varchar(200),
    direccion2  varchar(200),
    estado      varchar(100),
    ciudad      varchar(100),
    pais        varchar(100)
);

CREATE TABLE IF NOT EXISTS taller.contacto (
    contactoid        serial PRIMARY KEY,
    clienteid         varchar(20) REFERENCES taller.cliente(clienteid) ON UPDATE CASCADE,
    nombre            varchar(100),
    apellido          varchar(100),
    telefono          varchar(30),
    celular           varchar(30),
    cedula            varchar(30),
    extension         varchar(10),
    correoelectronico varchar(150)
);

CREATE TABLE IF NOT EXISTS taller.saludo (
    saludo varchar(20) PRIMARY KEY
);

CREATE TABLE IF NOT EXISTS taller.tipotelefono (
    tipo varchar(30) PRIMARY KEY
);

-- Gives a new customer code from a name: the first three letters (upper case, letters only,
-- padded with X) and the next free number, e.g. 'PER0001'.
CREATE OR REPLACE FUNCTION taller.core_sp_insert_cliente_pk(p_nombre varchar)
RETURNS varchar LANGUAGE plpgsql AS $$
DECLARE
    v_prefijo varchar;
    v_numero  integer;
BEGIN
    v_prefijo := rpad(left(regexp_replace(upper(coalesce(p_nombre, '')), '[^A-Z]', '', 'g'), 3), 3, 'X');
    SELECT coalesce(max(substr(clienteid, 4)::integer), 0) + 1 INTO v_numero
      FROM taller.cliente
     WHERE clienteid LIKE v_prefijo || '%' AND substr(clienteid, 4) ~ '^[0-9]+$';
    RETURN v_prefijo || lpad(v_numero::text, 4, '0');
END $$;

-- Customers whose code, names, company name or phone match the filter.
CREATE OR REPLACE FUNCTION taller.sp_consulta_clientes(p_filtro varchar)
RETURNS SETOF taller.cliente LANGUAGE sql STABLE AS $$
    SELECT c.* FROM taller.cliente c
     WHERE c.clienteid ILIKE '%' || p_filtro || '%'
        OR concat_ws(' ', nullif(trim(c.nombre1), ''), nullif(trim(c.nombre2), ''), nullif(trim(c.apellido1), ''), nullif(trim(c.apellido2), ''))
           ILIKE '%' || regexp_replace(trim(p_filtro), '\s+', ' ', 'g') || '%'
        OR coalesce(c.nombre_empresa, '') ILIKE '%' || p_filtro || '%'
        OR c.clienteid IN (SELECT t.clienteid FROM taller.clientetelefonos t WHERE t.telefono ILIKE '%' || p_filtro || '%')
     ORDER BY c.clienteid
$$;

-- Name of a customer: the company name for a company, else saludo, names and surnames.
CREATE OR REPLACE FUNCTION taller.sp_devuelve_nombrecliente(p_clienteid varchar)
RETURNS varchar LANGUAGE sql STABLE AS $$
    SELECT CASE WHEN c.es_empresa AND coalesce(trim(c.nombre_empresa), '') <> '' THEN trim(c.nombre_empresa)
                ELSE trim(regexp_replace(coalesce(c.nombre1, '') || ' ' || coalesce(c.nombre2, '') || ' ' ||
                                         coalesce(c.apellido1, '') || ' ' || coalesce(c.apellido2, ''), ' +', ' ', 'g'))
           END::varchar
      FROM taller.cliente c WHERE c.clienteid = p_clienteid
$$;

-- Vehicle catalogue -------------------------------------------------------------------------
CREATE TABLE IF NOT EXISTS taller.marca (
    marcaid serial PRIMARY KEY,
    marca   varchar(100) NOT NULL,
    origen  varchar(50),
    version varchar(50)
);

CREATE TABLE IF NOT EXISTS taller.modelo (
    modeloid    serial PRIMARY KEY,
    marcaid     integer NOT NULL REFERENCES taller.marca(marcaid),
    modelo      varchar(100) NOT NULL,
    anio        integer,
    estilo      varchar(100),
    plantillaid integer
);

CREATE TABLE IF NOT EXISTS taller.modelomotor (
    modelomotorid serial PRIMARY KEY,
    modeloid      integer REFERENCES taller.modelo(modeloid),
    motor         varchar(100)
);

CREATE TABLE IF NOT EXISTS taller.vehiculotransmision  (transmisionid serial PRIMARY KEY, descripcion varchar(100));
CREATE TABLE IF NOT EXISTS taller.vehiculotrenmanejo   (trenmanejoid  serial PRIMARY KEY, descripcion varchar(100));
CREATE TABLE IF NOT EXISTS taller.vehiculosuspencion_t (suspencion_tid serial PRIMARY KEY, descripcion varchar(100));
CREATE TABLE IF NOT EXISTS taller.vehiculosuspencion_d (suspencion_did serial PRIMARY KEY, descripcion varchar(100));
CREATE TABLE IF NOT EXISTS taller.vehiculodireccion    (direccionid   serial PRIMARY KEY, descripcion varchar(100));
CREATE TABLE IF NOT EXISTS taller.vehiculoinyeccion    (inyeccionid   serial PRIMARY KEY, descripcion varchar(100));
CREATE TABLE IF NOT EXISTS taller.vehiculofrenos       (frenosid      serial PRIMARY KEY, descripcion varchar(100));

CREATE TABLE IF NOT EXISTS taller.especificacion (
    especificacionid serial PRIMARY KEY,
    modeloid         integer REFERENCES taller.modelo(modeloid),
    descripcion      varchar(300),
    motor            varchar(100),
    combustible      varchar(50),
    chasis           varchar(100),
    peso             numeric(10,2),
    traccion         varchar(50),
    transmisionid    integer,
    trenmanejoid     integer,
    frenosid         integer,
    direccionid      integer,
    inyeccionid      integer,
    suspencion_did   integer,
    suspencion_tid   integer,
    modelomotorid    integer
);

-- Text of a specification: brand, model, year, style and engine.
CREATE OR REPLACE FUNCTION taller.tools_sp_especificacion(p_especificacionid integer)
RETURNS varchar LANGUAGE sql STABLE AS $$
    SELECT trim(coalesce(ma.marca, '') || ' ' || coalesce(mo.modelo, '') || ' ' || coalesce(mo.anio::text, '') || ' ' ||
                coalesce(mo.estilo, '') || ' ' || coalesce(e.motor, ''))::varchar
      FROM taller.especificacion e
      LEFT JOIN taller.modelo mo ON mo.modeloid = e.modeloid
      LEFT JOIN taller.marca ma ON ma.marcaid = mo.marcaid
     WHERE e.especificacionid = p_especificacionid
$$;

CREATE TABLE IF NOT EXISTS taller.tipos_suspenciones (
    tipo_suspencion_id serial PRIMARY KEY,
    modelomotorid      integer,
    tipo_suspencion    varchar(100)
);

CREATE TABLE IF NOT EXISTS taller.club (
    clubid      serial PRIMARY KEY,
    descripcion varchar(100)
);

-- Vehicles ----------------------------------------------------------------------------------
CREATE TABLE IF NOT EXISTS taller.vehiculo (
    vehiculoid             serial PRIMARY KEY,
    clienteid              varchar(20) REFERENCES taller.cliente(clienteid) ON UPDATE CASCADE,
    contactoid             integer,
    especificacionid       integer REFERENCES taller.especificacion(especificacionid),
    placa                  varchar(30),
    vin                    varchar(50),
    color                  varchar(50),
    numerollanta           varchar(50),
    numero_unidad          varchar(50),
    tipo_odometro          varchar(10) NOT NULL DEFAULT 'K',
    kilometraje            integer NOT NULL DEFAULT 0,
    kilometrajeinicial     integer NOT NULL DEFAULT 0,
    fechaodometroinicial   timestamp,
    fechaultimoodometro    timestamp,
    promedioodometrodiario integer NOT NULL DEFAULT 0,
    tipo_suspencion_id     integer,
    fechaultimomantenimiento timestamp,
    fechaingreso           timestamp NOT NULL DEFAULT now()
);

-- Text of the specification of a vehicle.
CREATE OR REPLACE FUNCTION taller.tools_sp_especificacion_vehiculo(p_vehiculoid integer)
RETURNS varchar LANGUAGE sql STABLE AS $$
    SELECT taller.tools_sp_especificacion(v.especificacionid) FROM taller.vehiculo v WHERE v.vehiculoid = p_vehiculoid
$$;

-- Short text of a vehicle: its specification and plate.
CREATE OR REPLACE FUNCTION taller.tools_sp_descripcion_vehiculo(p_vehiculoid integer)
RETURNS varchar LANGUAGE sql STABLE AS $$
    SELECT (coalesce(taller.tools_sp_especificacion(v.especificacionid), '') ||
            CASE WHEN coalesce(trim(v.placa), '') <> '' THEN ' placa ' || trim(v.placa) ELSE '' END)::varchar
      FROM taller.vehiculo v WHERE v.vehiculoid = p_vehiculoid
$$;

CREATE TABLE IF NOT EXISTS taller.t_vehiculo_club (
    vehiculoid integer NOT NULL REFERENCES taller.vehiculo(vehiculoid) ON DELETE CASCADE,
    clubid     integer NOT NULL REFERENCES taller.club(clubid),
    PRIMARY KEY (vehiculoid, clubid)
);

-- Service areas, services, symptoms, inspections --------------------------------------------
CREATE TABLE IF NOT EXISTS taller.areaservicio (
    areaservicioid serial PRIMARY KEY,
    descripcion    varchar(100) NOT NULL,
    alias          varchar(50)
);

CREATE TABLE IF NOT EXISTS taller.servicio (
    servicioid         serial PRIMARY KEY,
    areaservicioid     integer REFERENCES taller.areaservicio(areaservicioid),
    descripcion        varchar(200) NOT NULL,
    comentario         text,
    general            boolean NOT NULL DEFAULT false,
    cantidadmayorqueuno boolean NOT NULL DEFAULT false
);

CREATE TABLE IF NOT EXISTS taller.sintoma (
    sintomaid      serial PRIMARY KEY,
    areaservicioid integer REFERENCES taller.areaservicio(areaservicioid),
    descripcion    varchar(200) NOT NULL,
    comentario     text,
    general        boolean NOT NULL DEFAULT false
);

CREATE TABLE IF NOT EXISTS taller.inspeccion (
    inspeccionid serial PRIMARY KEY,
    descripcion  varchar(200) NOT NULL,
    comentario   text,
    posicion_v   integer
);

CREATE TABLE IF NOT EXISTS taller.tareainspeccion (
    tareainspeccionid serial PRIMARY KEY,
    descripcion       varchar(200) NOT NULL
);

CREATE TABLE IF NOT EXISTS taller.t_inspeccion_tareainspeccion (
    inspeccionid      integer NOT NULL REFERENCES taller.inspeccion(inspeccionid) ON DELETE CASCADE,
    tareainspeccionid integer NOT NULL REFERENCES taller.tareainspeccion(tareainspeccionid),
    posicion_v        integer,
    posicion_h        integer,
    PRIMARY KEY (inspeccionid, tareainspeccionid)
);

CREATE TABLE IF NOT EXISTS taller.t_servicio_inspeccion (
    servicioid   integer NOT NULL REFERENCES taller.servicio(servicioid) ON DELETE CASCADE,
    inspeccionid integer NOT NULL REFERENCES taller.inspeccion(inspeccionid) ON DELETE CASCADE,
    PRIMARY KEY (servicioid, inspeccionid)
);

CREATE TABLE IF NOT EXISTS taller.t_sintoma_inspeccion (
    sintomaid    integer NOT NULL REFERENCES taller.sintoma(sintomaid) ON DELETE CASCADE,
    inspeccionid integer NOT NULL REFERENCES taller.inspeccion(inspeccionid) ON DELETE CASCADE,
    PRIMARY KEY (sintomaid, inspeccionid)
);

-- Inspections that apply to a vehicle part of a specification.
CREATE TABLE IF NOT EXISTS taller.t_inspeccion_transmision  (inspeccionid integer NOT NULL, transmisionid  integer NOT NULL, PRIMARY KEY (inspeccionid, transmisionid));
CREATE TABLE IF NOT EXISTS taller.t_inspeccion_trenmanejo   (inspeccionid integer NOT NULL, trenmanejoid   integer NOT NULL, PRIMARY KEY (inspeccionid, trenmanejoid));
CREATE TABLE IF NOT EXISTS taller.t_inspeccion_frenos       (inspeccionid integer NOT NULL, frenosid       integer NOT NULL, PRIMARY KEY (inspeccionid, frenosid));
CREATE TABLE IF NOT EXISTS taller.t_inspeccion_direccion    (inspeccionid integer NOT NULL, direccionid    integer NOT NULL, PRIMARY KEY (inspeccionid, direccionid));
CREATE TABLE IF NOT EXISTS taller.t_inspeccion_inyeccion    (inspeccionid integer NOT NULL, inyeccionid    integer NOT NULL, PRIMARY KEY (inspeccionid, inyeccionid));
CREATE TABLE IF NOT EXISTS taller.t_inspeccion_suspencion_d (inspeccionid integer NOT NULL, suspencion_did integer NOT NULL, PRIMARY KEY (inspeccionid, suspencion_did));
CREATE TABLE IF NOT EXISTS taller.t_inspeccion_suspencion_t (inspeccionid integer NOT NULL, suspencion_tid integer NOT NULL, PRIMARY KEY (inspeccionid, suspencion_tid));

-- Maintenance templates ---------------------------------------------------------------------
CREATE TABLE IF NOT EXISTS taller.plantilla (
    plantillaid serial PRIMARY KEY,
    nombre      varchar(100) NOT NULL,
    alias       varchar(50),
    kilometros  integer NOT NULL DEFAULT 0,
    millas      integer NOT NULL DEFAULT 0,
    meses       integer NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS taller.t_plantilla_servicio (
    plantillaid integer NOT NULL REFERENCES taller.plantilla(plantillaid) ON DELETE CASCADE,
    servicioid  integer NOT NULL REFERENCES taller.servicio(servicioid),
    PRIMARY KEY (plantillaid, servicioid)
);

CREATE TABLE IF NOT EXISTS taller.t_plantilla_vehiculo (
    plantillaid integer NOT NULL REFERENCES taller.plantilla(plantillaid) ON DELETE CASCADE,
    vehiculoid  integer NOT NULL REFERENCES taller.vehiculo(vehiculoid) ON DELETE CASCADE,
    kilometraje integer NOT NULL DEFAULT 0,
    fecha       timestamp
);

CREATE TABLE IF NOT EXISTS taller.t_plantilla_especificacion (
    plantillaid      integer NOT NULL REFERENCES taller.plantilla(plantillaid) ON DELETE CASCADE,
    especificacionid integer NOT NULL REFERENCES taller.especificacion(especificacionid) ON DELETE CASCADE,
    PRIMARY KEY (plantillaid, especificacionid)
);

-- Work orders -------------------------------------------------------------------------------
CREATE TABLE IF NOT EXISTS taller.estado (
    estadoid    integer PRIMARY KEY,
    descripcion varchar(100)
);

CREATE TABLE IF NOT EXISTS taller.ordentrabajo (
    ordentrabajoid              serial PRIMARY KEY,
    clienteid                   varchar(20) REFERENCES taller.cliente(clienteid) ON UPDATE CASCADE,
    contactoid                  integer,
    vehiculoid                  integer REFERENCES taller.vehiculo(vehiculoid),
    fecha                       timestamp NOT NULL DEFAULT now(),
    estado                      integer NOT NULL DEFAULT 1,
    tipocliente                 integer NOT NULL DEFAULT 1,
    tipofactura                 integer NOT NULL DEFAULT 1,
    tipopago                    integer NOT NULL DEFAULT 1,
    tipoorden                   varchar(20),
    nombreclientefactura        varchar(200),
    cuentacredito               varchar(20),
    diascredito                 integer NOT NULL DEFAULT 0,
    codigotipoprecio            integer NOT NULL DEFAULT 0,
    ordencompra                 varchar(50),
    sucursal                    varchar(10),
    conito                      varchar(10),
    kilometraje                 integer NOT NULL DEFAULT 0,
    mecanicoid                  integer,
    vendedorid                  integer,
    notas                       text,
    es_exonerada                boolean NOT NULL DEFAULT false,
    carnetexoneracion           varchar(50),
    cliente_exclusivo_id        integer NOT NULL DEFAULT 0,
    reclamo_ordentrabajoid      integer,
    autorizacion_saldo_vencido  boolean NOT NULL DEFAULT false,
    autorizacion_limite_credito boolean NOT NULL DEFAULT false,
    bteclaf8presionada          boolean NOT NULL DEFAULT false,
    es_vip                      boolean NOT NULL DEFAULT false
);

CREATE TABLE IF NOT EXISTS taller.ordentrabajodetalle (
    ordentrabajodetalleid            serial PRIMARY KEY,
    ordentrabajoid                   integer NOT NULL REFERENCES taller.ordentrabajo(ordentrabajoid) ON DELETE CASCADE,
    codigoproducto                   varchar(30),
    descripcion                      varchar(300),
    cantidad                         numeric(12,2) NOT NULL DEFAULT 0,
    precio                           numeric(14,4) NOT NULL DEFAULT 0,
    precio_original                  numeric(14,4) NOT NULL DEFAULT 0,
    descuento                        numeric(14,4) NOT NULL DEFAULT 0,
    tipo                             varchar(2),
    facturar                         boolean NOT NULL DEFAULT true,
    estado                           integer NOT NULL DEFAULT 1,
    servicio                         boolean NOT NULL DEFAULT false,
    trabajosugeridoid                integer,
    es_facturado                     boolean NOT NULL DEFAULT false,
    es_agregado                      boolean NOT NULL DEFAULT false,
    numerofactura                    varchar(20),
    mecanicoid                       integer,
    sucursal                         varchar(10),
    tipoprecioacordado               integer NOT NULL DEFAULT 0,
    permitir_cambio_precio           boolean NOT NULL DEFAULT true,
    permitir_cambio_descuento        boolean NOT NULL DEFAULT true,
    porcentaje_descuento_obligatorio numeric(8,2) NOT NULL DEFAULT 0,
    fila_padre_ordentrabajodetalleid integer,
    canje_id                         integer,
    costo_producto_especial          numeric(14,4) NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS taller.trabajosugerido (
    trabajosugeridoid                serial PRIMARY KEY,
    ordentrabajoid                   integer NOT NULL REFERENCES taller.ordentrabajo(ordentrabajoid) ON DELETE CASCADE,
    codigoproducto                   varchar(30),
    descripcion                      varchar(300),
    cantidadsugerida                 numeric(12,2) NOT NULL DEFAULT 0,
    cantidadautorizada               numeric(12,2) NOT NULL DEFAULT 0,
    precio                           numeric(14,4) NOT NULL DEFAULT 0,
    descuento                        numeric(14,4) NOT NULL DEFAULT 0,
    tipo                             varchar(2),
    servicio                         boolean NOT NULL DEFAULT false,
    autorizado                       boolean NOT NULL DEFAULT false,
    pre_autorizado                   boolean NOT NULL DEFAULT false,
    requerido                        boolean NOT NULL DEFAULT false,
    cancelado                        boolean NOT NULL DEFAULT false,
    en_ordentrabajo                  boolean NOT NULL DEFAULT false,
    notas                            text,
    numerocotizacion                 integer,
    tipoprecioacordado               integer NOT NULL DEFAULT 0,
    permitir_cambio_precio           boolean NOT NULL DEFAULT true,
    permitir_cambio_descuento        boolean NOT NULL DEFAULT true,
    porcentaje_descuento_obligatorio numeric(8,2) NOT NULL DEFAULT 0,
    fila_padre_ordentrabajodetalleid integer,
    costo_producto_especial          numeric(14,4) NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS taller.t_ordentrabajo_plantilla (
    ordentrabajoid integer NOT NULL REFERENCES taller.ordentrabajo(ordentrabajoid) ON DELETE CASCADE,
    plantillaid    integer NOT NULL REFERENCES taller.plantilla(plantillaid),
    kilometraje    integer NOT NULL DEFAULT 0,
    fecha          timestamp NOT NULL DEFAULT now(),
    PRIMARY KEY (ordentrabajoid, plantillaid)
);

-- Inspection sheets -------------------------------------------------------------------------
CREATE TABLE IF NOT EXISTS taller.hojainspeccion (
    hojainspeccionid serial PRIMARY KEY,
    ordentrabajoid   integer REFERENCES taller.ordentrabajo(ordentrabajoid) ON DELETE CASCADE,
    fecha            timestamp NOT NULL DEFAULT now(),
    notas            text,
    mecanicoid       integer
);

CREATE TABLE IF NOT EXISTS taller.t_hojainspeccion_inspeccion (
    hojainspeccionid integer NOT NULL REFERENCES taller.hojainspeccion(hojainspeccionid) ON DELETE CASCADE,
    inspeccionid     integer NOT NULL REFERENCES taller.inspeccion(inspeccionid),
    PRIMARY KEY (hojainspeccionid, inspeccionid)
);

-- No key: a service that a combo and a promotion of one order both hold comes once from each
-- when their quantities differ, and the sheet keeps both rows.
CREATE TABLE IF NOT EXISTS taller.t_hojainspeccion_servicio (
    hojainspeccionid integer NOT NULL REFERENCES taller.hojainspeccion(hojainspeccionid) ON DELETE CASCADE,
    servicioid       integer NOT NULL REFERENCES taller.servicio(servicioid),
    cantidades       numeric(12,2) NOT NULL DEFAULT 1
);

CREATE TABLE IF NOT EXISTS taller.t_hojainspeccion_sintoma (
    hojainspeccionid integer NOT NULL REFERENCES taller.hojainspeccion(hojainspeccionid) ON DELETE CASCADE,
    sintomaid        integer NOT NULL REFERENCES taller.sintoma(sintomaid),
    PRIMARY KEY (hojainspeccionid, sintomaid)
);

-- Claims ------------------------------------------------------------------------------------
CREATE TABLE IF NOT EXISTS taller.razon (
    razonid        serial PRIMARY KEY,
    areaservicioid integer REFERENCES taller.areaservicio(areaservicioid),
    descripcion    varchar(200),
    notas          text,
    prioridad      integer NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS taller.t_razon_sintoma (
    razonid   integer NOT NULL REFERENCES taller.razon(razonid) ON DELETE CASCADE,
    sintomaid integer NOT NULL REFERENCES taller.sintoma(sintomaid),
    PRIMARY KEY (razonid, sintomaid)
);

CREATE TABLE IF NOT EXISTS taller.reclamo (
    reclamoid      serial PRIMARY KEY,
    ordentrabajoid integer REFERENCES taller.ordentrabajo(ordentrabajoid),
    reclamo_ordentrabajoid integer REFERENCES taller.ordentrabajo(ordentrabajoid),
    areaservicioid integer REFERENCES taller.areaservicio(areaservicioid),
    numerofactura  varchar(30),
    fecha          timestamp NOT NULL DEFAULT now(),
    observaciones  text
);

-- A reason of a claim: one of the catalogue (razonid) or only its text.
CREATE TABLE IF NOT EXISTS taller.t_reclamo_razon (
    reclamo_razonid serial PRIMARY KEY,
    reclamoid       integer NOT NULL REFERENCES taller.reclamo(reclamoid) ON DELETE CASCADE,
    razonid         integer REFERENCES taller.razon(razonid),
    descripcion     varchar(300)
);

-- The reasons of each claim as text.
CREATE OR REPLACE VIEW taller.reclamo_razon AS
    SELECT t.reclamo_razonid, t.reclamoid, coalesce(r.descripcion, t.descripcion) AS razon
      FROM taller.t_reclamo_razon t LEFT JOIN taller.razon r ON r.razonid = t.razonid;

CREATE TABLE IF NOT EXISTS taller.reclamo_solucion (
    reclamo_solucionid serial PRIMARY KEY,
    reclamoid          integer NOT NULL REFERENCES taller.reclamo(reclamoid) ON DELETE CASCADE,
    solucion           text
);

-- Deliveries of work-order lines ------------------------------------------------------------
-- Kinds of delivery of a work-order line; entrega.tipo holds a tipoid.
CREATE TABLE IF NOT EXISTS taller.entrega_tipo (
    tipoid      varchar(2) PRIMARY KEY,
    descripcion varchar(100)
);

CREATE TABLE IF NOT EXISTS taller.entrega (
    entregaid             serial PRIMARY KEY,
    ordentrabajodetalleid integer NOT NULL REFERENCES taller.ordentrabajodetalle(ordentrabajodetalleid) ON DELETE CASCADE,
    mecanicoid            integer,
    cantidad              numeric(12,2) NOT NULL DEFAULT 0,
    tipo                  varchar(2) REFERENCES taller.entrega_tipo(tipoid),
    fecha                 timestamp NOT NULL DEFAULT now()
);

-- Quantity of a work-order line delivered so far.
CREATE OR REPLACE FUNCTION taller.tools_sp_ordentrabajodetalle_cantidad_entregada(p_ordentrabajodetalleid integer)
RETURNS numeric LANGUAGE sql STABLE AS $$
    SELECT coalesce(sum(cantidad), 0) FROM taller.entrega WHERE ordentrabajodetalleid = p_ordentrabajodetalleid
$$;

-- Cones (the numbered markers put on a vehicle while its order is open) ---------------------
CREATE TABLE IF NOT EXISTS taller.cono (
    sucursal varchar(10) NOT NULL,
    conito   varchar(10) NOT NULL,
    tipo     varchar(10),
    orden    integer NOT NULL DEFAULT 0,
    used     timestamp,
    en_uso   boolean NOT NULL DEFAULT false,
    PRIMARY KEY (sucursal, conito)
);

-- Gives the next free cone (not en_uso) of the branch and order type that no open order
-- (estado 7 = closed) holds, marks it in use and stamps it as used now (frmliberarcono frees it
-- again; frmListaConosAsignables offers the cones in use that no open order holds yet). Runs in
-- the caller's transaction.
CREATE OR REPLACE FUNCTION taller.tools_sp_asignar_conito(p_sucursal varchar, p_tipo varchar)
RETURNS varchar LANGUAGE plpgsql AS $$
DECLARE
    v_conito varchar;
BEGIN
    SELECT c.conito INTO v_conito
      FROM taller.cono c
     WHERE c.sucursal = trim(p_sucursal) AND NOT c.en_uso
       AND (c.tipo IS NULL OR trim(c.tipo) = '' OR trim(c.tipo) = trim(p_tipo))
       AND c.conito NOT IN (SELECT ot.conito FROM taller.ordentrabajo ot
                             WHERE ot.estado <> 7 AND ot.sucursal = trim(p_sucursal) AND ot.conito IS NOT NULL)
     ORDER BY c.orden, c.conito
     LIMIT 1
       FOR UPDATE;
    IF v_conito IS NULL THEN
        RAISE EXCEPTION 'No hay conos libres en la sucursal %', p_sucursal;
    END IF;
    UPDATE taller.cono SET used = now(), en_uso = true WHERE sucursal = trim(p_sucursal) AND conito = v_conito;
    RETURN v_conito;
END $$;

-- Vehicle and customer picked on the loyalty web page for a new order, by the attempt's GUID.
CREATE TABLE IF NOT EXISTS taller.proceso_crear_ot (
    guid             varchar(50) NOT NULL,
    taller_clienteid varchar(20) REFERENCES taller.cliente(clienteid) ON UPDATE CASCADE,
    vehiculoid       integer REFERENCES taller.vehiculo(vehiculoid),
    fecha            timestamp NOT NULL DEFAULT now()
);

-- Promotions of a branch and what they include -------------------------------------------
CREATE TABLE IF NOT EXISTS taller.promociones (
    promocionid serial PRIMARY KEY,
    sucursal    varchar(10) NOT NULL,
    descripcion varchar(200) NOT NULL,
    fechainicio date NOT NULL,
    fechafin    date NOT NULL
);

CREATE TABLE IF NOT EXISTS taller.promo_servicios (
    promocionid integer NOT NULL REFERENCES taller.promociones(promocionid) ON DELETE CASCADE,
    servicioid  integer NOT NULL REFERENCES taller.servicio(servicioid),
    cantidad    integer NOT NULL DEFAULT 1,
    PRIMARY KEY (promocionid, servicioid)
);

CREATE TABLE IF NOT EXISTS taller.promo_inspecciones (
    promocionid  integer NOT NULL REFERENCES taller.promociones(promocionid) ON DELETE CASCADE,
    inspeccionid integer NOT NULL REFERENCES taller.inspeccion(inspeccionid),
    PRIMARY KEY (promocionid, inspeccionid)
);

CREATE TABLE IF NOT EXISTS taller.promo_productos (
    promocionid    integer NOT NULL REFERENCES taller.promociones(promocionid) ON DELETE CASCADE,
    codigoproducto varchar(30) NOT NULL,
    cantidad       integer NOT NULL DEFAULT 1,
    precio         numeric(14,4) NOT NULL DEFAULT 0,
    PRIMARY KEY (promocionid, codigoproducto)
);

CREATE TABLE IF NOT EXISTS taller.promo_historial_ventas (
    ordentrabajoid integer NOT NULL REFERENCES taller.ordentrabajo(ordentrabajoid) ON DELETE CASCADE,
    promocionid    integer NOT NULL REFERENCES taller.promociones(promocionid),
    fecha          timestamp NOT NULL DEFAULT now()
);

-- Odometer of a work order (the vehicle's reading when it came in).
CREATE OR REPLACE FUNCTION taller.sp_update_kilometraje(p_kilometraje integer, p_ordentrabajoid integer)
RETURNS void LANGUAGE sql AS $$
    UPDATE taller.ordentrabajo SET kilometraje = p_kilometraje WHERE ordentrabajoid = p_ordentrabajoid
$$;

-- New odometer reading, tyre size and plate (and VIN) of a vehicle. The reading may not go
-- back; the daily average is recomputed from the first reading.
CREATE OR REPLACE FUNCTION taller.sp_update_vehiculo_sin_vin(p_kilometraje integer, p_numerollanta varchar, p_vehiculoid integer, p_placa varchar)
RETURNS void LANGUAGE plpgsql AS $$
DECLARE
    v taller.vehiculo%ROWTYPE;
    v_dias integer;
BEGIN
    SELECT * INTO v FROM taller.vehiculo WHERE vehiculoid = p_vehiculoid FOR UPDATE;
    IF NOT FOUND THEN
        RAISE EXCEPTION 'No existe el vehiculo %', p_vehiculoid;
    END IF;
    IF p_kilometraje < v.kilometraje THEN
        RAISE EXCEPTION 'El kilometraje % es menor que el ultimo registrado (%)', p_kilometraje, v.kilometraje;
    END IF;
    v_dias := (current_date - coalesce(v.fechaodometroinicial, v.fechaingreso)::date);
    UPDATE taller.vehiculo
       SET kilometraje = p_kilometraje,
           numerollanta = p_numerollanta,
           placa = coalesce(nullif(trim(p_placa), ''), placa),
           fechaultimoodometro = now(),
           promedioodometrodiario = CASE WHEN v_dias > 0 THEN (p_kilometraje - kilometrajeinicial) / v_dias ELSE promedioodometrodiario END
     WHERE vehiculoid = p_vehiculoid;
END $$;

CREATE OR REPLACE FUNCTION taller.sp_update_vehiculo_con_vin(p_kilometraje integer, p_numerollanta varchar, p_placa varchar, p_vin varchar, p_vehiculoid integer)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
    PERFORM taller.sp_update_vehiculo_sin_vin(p_kilometraje, p_numerollanta, p_vehiculoid, p_placa);
    UPDATE taller.vehiculo SET vin = coalesce(nullif(trim(p_vin), ''), vin) WHERE vehiculoid = p_vehiculoid;
END $$;

-- Moves a work order to another vehicle and customer (the vehicle now belongs to the customer).
CREATE OR REPLACE FUNCTION taller.sp_actualiza_cliente_vehiculo_contacto_orden_trabajo(
    p_vehiculoid_nuevo integer, p_clienteid_nuevo varchar, p_vehiculoid_viejo integer, p_clienteid_viejo varchar,
    p_ordentrabajoid integer, p_contactoid integer)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
    UPDATE taller.ordentrabajo
       SET vehiculoid = p_vehiculoid_nuevo,
           clienteid = p_clienteid_nuevo,
           contactoid = CASE WHEN p_clienteid_nuevo = p_clienteid_viejo THEN nullif(p_contactoid, 0) ELSE NULL END
     WHERE ordentrabajoid = p_ordentrabajoid AND vehiculoid = p_vehiculoid_viejo;
    IF NOT FOUND THEN
        RAISE EXCEPTION 'La orden de trabajo % no tiene el vehiculo %', p_ordentrabajoid, p_vehiculoid_viejo;
    END IF;
    UPDATE taller.vehiculo SET clienteid = p_clienteid_nuevo WHERE vehiculoid = p_vehiculoid_nuevo;
END $$;

-- Closes a work order (estado 7 = closed; the screens treat every other state as open, and a
-- closed order frees its cone).
CREATE OR REPLACE FUNCTION taller.tools_sp_cerrar_ordentrabajo(p_ordentrabajoid integer)
RETURNS integer LANGUAGE plpgsql AS $$
BEGIN
    UPDATE taller.ordentrabajo SET estado = 7 WHERE ordentrabajoid = p_ordentrabajoid;
    IF NOT FOUND THEN
        RAISE EXCEPTION 'No existe la orden de trabajo %', p_ordentrabajoid;
    END IF;
    RETURN p_ordentrabajoid;
END $$;

-- Turns the authorized suggested work of an order that is not yet in it into lines of the
-- order (the authorized quantity, price and discount), and marks it as moved. Returns how many
-- lines it made.
CREATE OR REPLACE FUNCTION taller.sp_crear_detalle_orden_trabajo_desde_trabajos_sugeridos(p_ordentrabajoid integer)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    v_lineas integer;
BEGIN
    INSERT INTO taller.ordentrabajodetalle
           (ordentrabajoid, codigoproducto, descripcion, cantidad, precio, precio_original, descuento, tipo, servicio,
            trabajosugeridoid, es_agregado, sucursal, tipoprecioacordado, permitir_cambio_precio, permitir_cambio_descuento,
            porcentaje_descuento_obligatorio, fila_padre_ordentrabajodetalleid, costo_producto_especial)
    SELECT ts.ordentrabajoid, ts.codigoproducto, ts.descripcion, ts.cantidadautorizada, ts.precio, ts.precio, ts.descuento,
           ts.tipo, ts.servicio, ts.trabajosugeridoid, true, ot.sucursal, ts.tipoprecioacordado, ts.permitir_cambio_precio,
           ts.permitir_cambio_descuento, ts.porcentaje_descuento_obligatorio, NULL, ts.costo_producto_especial
      FROM taller.trabajosugerido ts JOIN taller.ordentrabajo ot ON ot.ordentrabajoid = ts.ordentrabajoid
     WHERE ts.ordentrabajoid = p_ordentrabajoid AND ts.autorizado AND NOT ts.cancelado
       AND NOT ts.en_ordentrabajo AND ts.cantidadautorizada > 0;
    GET DIAGNOSTICS v_lineas = ROW_COUNT;
    UPDATE taller.trabajosugerido
       SET en_ordentrabajo = true
     WHERE ordentrabajoid = p_ordentrabajoid AND autorizado AND NOT cancelado AND NOT en_ordentrabajo AND cantidadautorizada > 0;
    RETURN v_lineas;
END $$;
