-- Tables that the screens fill into the typed DataSets (src/DataSets, ...) and that no other part
-- creates: mechanics, order states and quotes, VIP conditions, workshop combos and the product
-- catalogue. Column names and types follow the screens' own SQL and the typed DataSet columns.

-- Mechanics (dsMecanico.mecanico, dsOrdenTrabajo.mecanico, Clases/MecanicoGalnelin.cs) ----------
CREATE TABLE IF NOT EXISTS taller.mecanico (
    mecanicoid      serial PRIMARY KEY,
    sucursal        varchar(10),
    nombre          varchar(100),
    apellido        varchar(100),
    cedula          varchar(30),
    inactivo        boolean NOT NULL DEFAULT false,
    observaciones   varchar(300),
    codigoempleado  varchar(20),
    alias_apodo     varchar(60),
    categoria       varchar(30)
);

-- State history of a work order (dsOrdenTrabajo.t_ordentrabajo_estado) -------------------------
CREATE TABLE IF NOT EXISTS taller.t_ordentrabajo_estado (
    ordentrabajoid  integer NOT NULL,
    estadoid        integer NOT NULL,
    fecha           timestamp NOT NULL DEFAULT now(),
    hora            timestamp DEFAULT now(),
    red             varchar(60)
);
CREATE INDEX IF NOT EXISTS t_ordentrabajo_estado_ot ON taller.t_ordentrabajo_estado (ordentrabajoid);

-- Quotes attached to a work order (dsOrdenTrabajo.t_ordentrabajo_cotizacion) -------------------
CREATE TABLE IF NOT EXISTS taller.t_ordentrabajo_cotizacion (
    ordentrabajoid    integer NOT NULL,
    numerocotizacion  varchar(20) NOT NULL,
    sucursal          varchar(10) NOT NULL,
    PRIMARY KEY (ordentrabajoid, numerocotizacion, sucursal)
);

-- VIP service conditions, in kilometres (dsPlantillas.condiciones_vip) -------------------------
CREATE TABLE IF NOT EXISTS taller.condiciones_vip (
    diferencia_pendiente  integer NOT NULL,
    diferencia_proximos   integer NOT NULL
);

-- Workshop combos (dsCombosTaller) -------------------------------------------------------------
CREATE TABLE IF NOT EXISTS taller.combos (
    comboid      serial PRIMARY KEY,
    descripcion  varchar(200),
    sucursal     varchar(10)
);

CREATE TABLE IF NOT EXISTS taller.combo_productos (
    comboid         integer NOT NULL REFERENCES taller.combos(comboid) ON DELETE CASCADE,
    codigoproducto  varchar(30) NOT NULL,
    cantidad        integer NOT NULL DEFAULT 1,
    PRIMARY KEY (comboid, codigoproducto)
);

CREATE TABLE IF NOT EXISTS taller.combo_servicios (
    comboid     integer NOT NULL REFERENCES taller.combos(comboid) ON DELETE CASCADE,
    servicioid  integer NOT NULL,
    cantidad    integer NOT NULL DEFAULT 1,
    PRIMARY KEY (comboid, servicioid)
);

CREATE TABLE IF NOT EXISTS taller.combo_inspecciones (
    comboid       integer NOT NULL REFERENCES taller.combos(comboid) ON DELETE CASCADE,
    inspeccionid  integer NOT NULL,
    PRIMARY KEY (comboid, inspeccionid)
);

CREATE TABLE IF NOT EXISTS taller.combo_historial_ventas (
    ordentrabajoid  integer NOT NULL,
    comboid         integer NOT NULL,
    fecha           timestamp NOT NULL DEFAULT now()
);
CREATE INDEX IF NOT EXISTS combo_historial_ventas_ot ON taller.combo_historial_ventas (ordentrabajoid);

-- Product catalogue by vehicle (dsCatalogo, dsCatalogoProducto) --------------------------------
CREATE TABLE IF NOT EXISTS taller.catalogo_grupo (
    catalogo_grupoid  serial PRIMARY KEY,
    descripcion       varchar(200)
);

CREATE TABLE IF NOT EXISTS taller.catalogo_subgrupo (
    catalogo_subgrupoid  serial PRIMARY KEY,
    catalogo_grupoid     integer NOT NULL REFERENCES taller.catalogo_grupo(catalogo_grupoid),
    descripcion          varchar(200)
);

CREATE TABLE IF NOT EXISTS taller.t_subclase_catalogo_subgrupo (
    subclaseid           integer NOT NULL,
    catalogo_subgrupoid  integer NOT NULL REFERENCES taller.catalogo_subgrupo(catalogo_subgrupoid),
    PRIMARY KEY (subclaseid, catalogo_subgrupoid)
);

CREATE TABLE IF NOT EXISTS taller.catalogo (
    catalogoid                      serial PRIMARY KEY,
    especificacionid                integer,
    codigoproducto                  varchar(30) NOT NULL,
    modelomotorid                   integer,
    tipo_suspencion_id              integer,
    subclaseid                      integer,
    descripcion_adicional_producto  varchar(300),
    clasificacion_item_catalogo     varchar(60)
);
CREATE INDEX IF NOT EXISTS catalogo_modelomotor ON taller.catalogo (modelomotorid, codigoproducto);
