-- Catalogue and master-data screens: what their SQL calls that the earlier files lack.

-- Mechanics (frmMantenimiento_Mecanicos_Taller) ---------------------------------------------------

-- Payroll: the employees of public.empleados with their department and whether they are disabled,
-- as the payroll schema shows them.
CREATE SCHEMA IF NOT EXISTS planilla;
ALTER TABLE public.empleados ADD COLUMN IF NOT EXISTS departamento varchar(10);
ALTER TABLE public.empleados ADD COLUMN IF NOT EXISTS inhabilitado boolean NOT NULL DEFAULT false;
CREATE OR REPLACE VIEW planilla.empleados AS
    SELECT codigoempleado, sucursal, primernombre, segundonombre, primerapellido, segundoapellido,
           numeroidentidad, codigovendedor, departamento, inhabilitado
      FROM public.empleados;

-- The employees that can be linked to a mechanic (code, full name), for the search popup.
CREATE OR REPLACE FUNCTION planilla.ft_view_lista_empleados()
RETURNS TABLE (codigo varchar, nombre varchar, sucursal varchar) LANGUAGE sql STABLE AS $$
    SELECT trim(e.codigoempleado)::varchar,
           trim(e.primernombre || ' ' || coalesce(e.segundonombre || ' ', '') || e.primerapellido
                || coalesce(' ' || e.segundoapellido, ''))::varchar,
           e.sucursal::varchar
      FROM planilla.empleados e
     WHERE NOT e.inhabilitado
     ORDER BY 2;
$$;

-- The mechanics (code, name) for the mechanic picker.
CREATE OR REPLACE FUNCTION public.ft_cargar_mecanicos_mant_mecanicos()
RETURNS TABLE (codigo integer, nombre varchar, sucursal varchar, inactivo boolean) LANGUAGE sql STABLE AS $$
    SELECT m.mecanicoid,
           trim(coalesce(m.nombre, '') || ' ' || coalesce(m.apellido, ''))::varchar,
           m.sucursal::varchar,
           m.inactivo
      FROM taller.mecanico m
     ORDER BY m.mecanicoid;
$$;

-- Mechanic categories offered by the screen.
CREATE TABLE IF NOT EXISTS taller.categoria_mecanico_taller (
    c_categoria varchar(30) PRIMARY KEY
);

CREATE OR REPLACE FUNCTION taller.ft_carga_categorias_mecanicos_taller_galnelin()
RETURNS TABLE (c_categoria varchar) LANGUAGE sql STABLE AS $$
    SELECT c.c_categoria FROM taller.categoria_mecanico_taller c ORDER BY 1;
$$;

-- A new mechanic; returns its code.
CREATE OR REPLACE FUNCTION taller.sp_insertar_mecanicos(p_sucursal varchar, p_nombre varchar, p_apellido varchar,
    p_cedula varchar, p_aliasapodo varchar, p_categoria varchar, p_codigoempleado varchar)
RETURNS integer LANGUAGE sql AS $$
    INSERT INTO taller.mecanico (sucursal, nombre, apellido, cedula, inactivo, alias_apodo, categoria, codigoempleado)
    VALUES (p_sucursal, p_nombre, p_apellido, p_cedula, false, p_aliasapodo, p_categoria, trim(p_codigoempleado))
    RETURNING mecanicoid;
$$;

-- Changes a mechanic; returns its code.
CREATE OR REPLACE FUNCTION taller.sp_update_mecanicos(p_codigomecanico integer, p_sucursal varchar, p_nombre varchar,
    p_apellido varchar, p_cedula varchar, p_inactivo boolean, p_aliasapodo varchar, p_categoria varchar,
    p_codigoempleado varchar)
RETURNS integer LANGUAGE plpgsql AS $$
BEGIN
    UPDATE taller.mecanico
       SET sucursal = p_sucursal, nombre = p_nombre, apellido = p_apellido, cedula = p_cedula,
           inactivo = p_inactivo, alias_apodo = p_aliasapodo, categoria = p_categoria,
           codigoempleado = trim(p_codigoempleado)
     WHERE mecanicoid = p_codigomecanico;
    IF NOT FOUND THEN
        RAISE EXCEPTION 'No existe el mecanico %', p_codigomecanico;
    END IF;
    RETURN p_codigomecanico;
END;
$$;

-- The employees that work in the workshop (those linked to a mechanic).
CREATE TABLE IF NOT EXISTS area_servicio.empleados_taller (
    codigo_empleado varchar(20) PRIMARY KEY,
    fecha_registro  timestamp NOT NULL DEFAULT now()
);

-- Records an employee as workshop staff (once).
CREATE OR REPLACE FUNCTION area_servicio.ft_mant_empleados_taller(p_codigo_empleado varchar)
RETURNS boolean LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO area_servicio.empleados_taller (codigo_empleado)
    VALUES (trim(p_codigo_empleado))
    ON CONFLICT (codigo_empleado) DO NOTHING;
    RETURN true;
END;
$$;

-- Labour time and labour service per product subclass (frmMantenimientoTiempoOperacionTaller) -----

-- A product code starts with its family, category, class and subclass: "FF-CCLLSS..." (the screen
-- builds that prefix from the four two-character codes). Each subclass may carry the hours its
-- operation takes and the labour product (codigo_servicio) charged with it.
CREATE TABLE IF NOT EXISTS taller.tiempo_operacion_subclase (
    familia         varchar(2) NOT NULL,
    categoria       varchar(2) NOT NULL,
    clase           varchar(2) NOT NULL,
    subclase        varchar(2) NOT NULL,
    tiempo          numeric(6,2) NOT NULL DEFAULT 0,
    codigo_servicio varchar(30) REFERENCES public.producto(codigoproducto),
    PRIMARY KEY (familia, categoria, clase, subclase)
);

-- The subclasses of the products whose codes match the filters (an empty filter takes all), with
-- their time and labour product.
CREATE OR REPLACE FUNCTION taller.sp_devuelve_tiempo_horas_productos(p_familia varchar, p_categoria varchar,
    p_clase varchar, p_subclase varchar)
RETURNS TABLE (fam varchar, cat varchar, scl varchar, cl varchar, tiempo varchar, codigo_servicio varchar,
    codigoproducto_servicio varchar) LANGUAGE sql STABLE AS $$
    WITH s AS (
        SELECT DISTINCT substr(p.codigoproducto, 1, 2) AS f, substr(p.codigoproducto, 4, 2) AS c,
               substr(p.codigoproducto, 6, 2) AS l, substr(p.codigoproducto, 8, 2) AS u
          FROM public.producto p
         WHERE p.codigoproducto ~ '^[^-]{2}-[^-]{6}'
    )
    SELECT s.f::varchar, s.c::varchar, s.u::varchar, s.l::varchar,
           coalesce(t.tiempo, 0)::varchar, t.codigo_servicio::varchar, t.codigo_servicio::varchar
      FROM s
      LEFT JOIN taller.tiempo_operacion_subclase t
             ON t.familia = s.f AND t.categoria = s.c AND t.clase = s.l AND t.subclase = s.u
     WHERE (coalesce(p_familia, '') = '' OR s.f = p_familia)
       AND (coalesce(p_categoria, '') = '' OR s.c = p_categoria)
       AND (coalesce(p_clase, '') = '' OR s.l = p_clase)
       AND (coalesce(p_subclase, '') = '' OR s.u = p_subclase)
     ORDER BY s.f, s.c, s.l, s.u;
$$;

-- Sets the hours of a subclass; true when stored.
CREATE OR REPLACE FUNCTION taller.ft_actualiza_tiempo_hora_para_subclase(p_tiempo numeric, p_familia varchar,
    p_categoria varchar, p_clase varchar, p_subclase varchar)
RETURNS boolean LANGUAGE plpgsql AS $$
BEGIN
    IF p_tiempo IS NULL OR p_tiempo < 0 THEN
        RAISE EXCEPTION 'El tiempo debe ser un numero de horas no negativo';
    END IF;
    INSERT INTO taller.tiempo_operacion_subclase (familia, categoria, clase, subclase, tiempo)
    VALUES (p_familia, p_categoria, p_clase, p_subclase, p_tiempo)
    ON CONFLICT (familia, categoria, clase, subclase) DO UPDATE SET tiempo = EXCLUDED.tiempo;
    RETURN true;
END;
$$;

-- Assigns a labour product to a subclass; returns its code.
CREATE OR REPLACE FUNCTION taller.ft_proc_actualiza_mano_obra_subclase(p_codigo_servicio varchar, p_familia varchar,
    p_categoria varchar, p_clase varchar, p_subclase varchar)
RETURNS varchar LANGUAGE plpgsql AS $$
BEGIN
    IF NOT EXISTS (SELECT 1 FROM public.producto WHERE codigoproducto = trim(p_codigo_servicio)) THEN
        RAISE EXCEPTION 'No existe el producto de mano de obra %', p_codigo_servicio;
    END IF;
    INSERT INTO taller.tiempo_operacion_subclase (familia, categoria, clase, subclase, codigo_servicio)
    VALUES (p_familia, p_categoria, p_clase, p_subclase, trim(p_codigo_servicio))
    ON CONFLICT (familia, categoria, clase, subclase) DO UPDATE SET codigo_servicio = EXCLUDED.codigo_servicio;
    RETURN trim(p_codigo_servicio);
END;
$$;

-- Takes the labour product off a subclass; true when done.
CREATE OR REPLACE FUNCTION taller.ft_proc_actualiza_quita_mano_obra_subclase(p_familia varchar, p_categoria varchar,
    p_clase varchar, p_subclase varchar)
RETURNS boolean LANGUAGE sql AS $$
    UPDATE taller.tiempo_operacion_subclase SET codigo_servicio = NULL
     WHERE familia = p_familia AND categoria = p_categoria AND clase = p_clase AND subclase = p_subclase;
    SELECT true;
$$;

-- Extra properties of a vehicle specification ------------------------------------------------------

-- The kinds of property (frmMantenimientoTiposPropiedades).
CREATE TABLE IF NOT EXISTS taller.especificacion_propiedades_tipos (
    propiedadid serial PRIMARY KEY,
    descripcion varchar(100) NOT NULL
);

-- The value of each property of a specification
-- (frmMantenimientoPropiedadesAdicionalesEspecificacionesVehiculos).
CREATE TABLE IF NOT EXISTS taller.especificacion_otras_propiedades (
    especificacionid integer NOT NULL REFERENCES taller.especificacion(especificacionid) ON DELETE CASCADE,
    propiedadid      integer NOT NULL REFERENCES taller.especificacion_propiedades_tipos(propiedadid),
    valor            varchar(200) NOT NULL,
    PRIMARY KEY (especificacionid, propiedadid)
);

-- Product-vehicle catalogue (frmMantenimientoCatalogo, frmCrearCatalogo, cDetalleCatalogo) ----------

-- A product belongs to one subclass; the subclass is what a catalogue group/subgroup classifies
-- (taller.t_subclase_catalogo_subgrupo), and a catalogue entry takes the subclass of its product.
ALTER TABLE public.producto ADD COLUMN IF NOT EXISTS subclaseid integer;

CREATE OR REPLACE FUNCTION taller.tg_catalogo_subclase() RETURNS trigger LANGUAGE plpgsql AS $$
BEGIN
    IF NEW.subclaseid IS NULL THEN
        SELECT p.subclaseid INTO NEW.subclaseid FROM public.producto p WHERE p.codigoproducto = NEW.codigoproducto;
    END IF;
    RETURN NEW;
END;
$$;

DROP TRIGGER IF EXISTS tg_catalogo_subclase ON taller.catalogo;
CREATE TRIGGER tg_catalogo_subclase BEFORE INSERT OR UPDATE OF codigoproducto ON taller.catalogo
    FOR EACH ROW EXECUTE FUNCTION taller.tg_catalogo_subclase();

-- Catalogue candidates from the sales of a branch between two dates (both days whole): each
-- product invoiced on a work order, for the engine (and suspension type) of the order's vehicle,
-- that the catalogue does not hold yet; with the product's subclass and the group/subgroup that
-- subclass is filed under.
CREATE SCHEMA IF NOT EXISTS autorizaciones_precio;
CREATE OR REPLACE FUNCTION autorizaciones_precio.consulta_catalogo_crear_catalogo(p_fechainicio timestamp,
    p_fechafin timestamp, p_sucursal varchar)
RETURNS TABLE (catalogoid integer, especificacionid integer, codigoproducto varchar, subclaseid integer,
    descripcion_producto varchar, especificacion_desc varchar, operar boolean, ordentrabajoid integer,
    descripcion_subclase varchar, descripcion_grupo varchar, descripcion_subgrupo varchar, value1 varchar,
    modelomotorid integer, tipo_suspencion_id integer, descripcion_adicional_producto varchar,
    clasificacion_item_catalogo varchar)
LANGUAGE sql STABLE AS $$
    WITH ventas AS (
        SELECT DISTINCT ON (fd.codigoproducto, e.modelomotorid, v.tipo_suspencion_id)
               fd.codigoproducto, p.descripcion, p.subclaseid, e.especificacionid, e.modelomotorid,
               v.tipo_suspencion_id, ot.ordentrabajoid
          FROM public.facturas f
          JOIN public.facturasdetalle fd ON fd.numerofactura = f.numerofactura AND fd.sucursal = f.sucursal
          JOIN public.producto p ON p.codigoproducto = fd.codigoproducto
          JOIN taller.ordentrabajo ot ON ot.ordentrabajoid = coalesce(fd.ordentrabajoid, f.ordentrabajoid)
          JOIN taller.vehiculo v ON v.vehiculoid = ot.vehiculoid
          JOIN taller.especificacion e ON e.especificacionid = v.especificacionid
         WHERE NOT f.nula
           AND trim(f.sucursal) = trim(p_sucursal)
           AND f.fechaemision >= p_fechainicio::date AND f.fechaemision < p_fechafin::date + 1
           AND e.modelomotorid IS NOT NULL
           AND NOT EXISTS (SELECT 1 FROM taller.catalogo c
                            WHERE c.codigoproducto = fd.codigoproducto AND c.modelomotorid = e.modelomotorid
                              AND c.tipo_suspencion_id IS NOT DISTINCT FROM v.tipo_suspencion_id)
         ORDER BY fd.codigoproducto, e.modelomotorid, v.tipo_suspencion_id, f.fechaemision DESC
    )
    SELECT (row_number() OVER (ORDER BY s.codigoproducto, s.modelomotorid))::integer,
           s.especificacionid, s.codigoproducto::varchar, s.subclaseid, s.descripcion::varchar,
           taller.tools_sp_especificacion(s.especificacionid)::varchar, false, s.ordentrabajoid,
           NULL::varchar,
           (SELECT sg.catalogo_grupoid::varchar FROM taller.t_subclase_catalogo_subgrupo scs
              JOIN taller.catalogo_subgrupo sg ON sg.catalogo_subgrupoid = scs.catalogo_subgrupoid
             WHERE scs.subclaseid = s.subclaseid ORDER BY sg.catalogo_subgrupoid LIMIT 1),
           (SELECT scs.catalogo_subgrupoid::varchar FROM taller.t_subclase_catalogo_subgrupo scs
             WHERE scs.subclaseid = s.subclaseid ORDER BY scs.catalogo_subgrupoid LIMIT 1),
           NULL::varchar, s.modelomotorid, s.tipo_suspencion_id, ''::varchar, NULL::varchar
      FROM ventas s;
$$;

-- Vehicle specifications (frmEspecificacionMantenimiento) ------------------------------------------

-- The screen lists the distinct engines, fuels, tractions and chassis with GetString, which stops
-- at a NULL: a specification saved without one of them stores it empty.
ALTER TABLE taller.especificacion ALTER COLUMN motor SET DEFAULT '';
ALTER TABLE taller.especificacion ALTER COLUMN combustible SET DEFAULT '';
ALTER TABLE taller.especificacion ALTER COLUMN traccion SET DEFAULT '';
ALTER TABLE taller.especificacion ALTER COLUMN chasis SET DEFAULT '';

-- Generic specifications, step by step (frmEspecificacionesGenericasActualizar and its dialogs) ----
-- The given calls use these codes: 2 = the brand/version is missing; 1 = the engine is missing;
-- any other value is the id found (0 when only the brand/version was asked for).

ALTER TABLE taller.especificacion ADD COLUMN IF NOT EXISTS tipo_suspension varchar(20);

CREATE OR REPLACE FUNCTION taller.sp_devuelve_existe_marca_modelo(p_marca varchar, p_version varchar, p_modelo varchar,
    p_anio integer, p_estilo varchar)
RETURNS integer LANGUAGE plpgsql STABLE AS $$
DECLARE
    v_marcaid integer;
    v_modeloid integer;
BEGIN
    SELECT m.marcaid INTO v_marcaid FROM taller.marca m
     WHERE upper(trim(m.marca)) = upper(trim(p_marca)) AND upper(coalesce(trim(m.version), '')) = upper(trim(p_version))
     ORDER BY m.marcaid LIMIT 1;
    IF v_marcaid IS NULL THEN
        RETURN 2;
    END IF;
    IF coalesce(trim(p_modelo), '') = '' THEN
        RETURN 0;
    END IF;
    SELECT mo.modeloid INTO v_modeloid FROM taller.modelo mo
     WHERE mo.marcaid = v_marcaid AND upper(trim(mo.modelo)) = upper(trim(p_modelo))
       AND mo.anio IS NOT DISTINCT FROM p_anio AND upper(coalesce(trim(mo.estilo), '')) = upper(trim(p_estilo))
     ORDER BY mo.modeloid LIMIT 1;
    RETURN coalesce(v_modeloid, -1);
END;
$$;

-- p_index 2: 'marca' when the brand is missing, else the versions the brand has;
-- p_index 1: the models (with year and style) of the brand and version.
CREATE OR REPLACE FUNCTION taller.sp_devuelve_dato_existente_modelo_marca_para_especificacion(p_index integer,
    p_marca varchar, p_version varchar, p_modelo varchar, p_anio integer, p_estilo varchar)
RETURNS TABLE (dato varchar) LANGUAGE plpgsql STABLE AS $$
BEGIN
    IF p_index = 2 THEN
        IF NOT EXISTS (SELECT 1 FROM taller.marca m WHERE upper(trim(m.marca)) = upper(trim(p_marca))) THEN
            RETURN QUERY SELECT 'marca'::varchar;
        ELSE
            RETURN QUERY SELECT DISTINCT coalesce(m.version, '')::varchar FROM taller.marca m
                          WHERE upper(trim(m.marca)) = upper(trim(p_marca)) ORDER BY 1;
        END IF;
    ELSE
        RETURN QUERY SELECT DISTINCT (mo.modelo || ' ' || coalesce(mo.anio::text, '') || ' ' || coalesce(mo.estilo, ''))::varchar
                       FROM taller.modelo mo JOIN taller.marca m ON m.marcaid = mo.marcaid
                      WHERE upper(trim(m.marca)) = upper(trim(p_marca)) AND upper(coalesce(trim(m.version), '')) = upper(trim(p_version))
                      ORDER BY 1;
    END IF;
END;
$$;

-- p_index 2: creates the brand with its version, returns its id; p_index 1: also the model
-- (year, style) under it, returns the model id. What exists already is reused.
CREATE OR REPLACE FUNCTION taller.ft_inserta_marca_modelo_para_especificacion(p_index integer, p_marca varchar,
    p_version varchar, p_modelo varchar, p_anio integer, p_estilo varchar)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    v_marcaid integer;
    v_modeloid integer;
BEGIN
    SELECT m.marcaid INTO v_marcaid FROM taller.marca m
     WHERE upper(trim(m.marca)) = upper(trim(p_marca)) AND upper(coalesce(trim(m.version), '')) = upper(trim(p_version))
     ORDER BY m.marcaid LIMIT 1;
    IF v_marcaid IS NULL THEN
        INSERT INTO taller.marca (marca, version) VALUES (upper(trim(p_marca)), upper(trim(p_version))) RETURNING marcaid INTO v_marcaid;
    END IF;
    IF p_index = 2 THEN
        RETURN v_marcaid;
    END IF;
    IF coalesce(trim(p_modelo), '') = '' THEN
        RAISE EXCEPTION 'Falta el nombre del modelo';
    END IF;
    SELECT mo.modeloid INTO v_modeloid FROM taller.modelo mo
     WHERE mo.marcaid = v_marcaid AND upper(trim(mo.modelo)) = upper(trim(p_modelo))
       AND mo.anio IS NOT DISTINCT FROM p_anio AND upper(coalesce(trim(mo.estilo), '')) = upper(trim(p_estilo))
     ORDER BY mo.modeloid LIMIT 1;
    IF v_modeloid IS NULL THEN
        INSERT INTO taller.modelo (marcaid, modelo, anio, estilo)
        VALUES (v_marcaid, upper(trim(p_modelo)), p_anio, upper(trim(p_estilo))) RETURNING modeloid INTO v_modeloid;
    END IF;
    RETURN v_modeloid;
END;
$$;

-- 1 when the model has no such engine, else the engine (modelomotor) id.
CREATE OR REPLACE FUNCTION taller.sp_devulve_existe_motor_modelomotor(p_modeloid integer, p_motor varchar)
RETURNS integer LANGUAGE sql STABLE AS $$
    SELECT coalesce((SELECT mm.modelomotorid FROM taller.modelomotor mm
                      WHERE mm.modeloid = p_modeloid AND upper(trim(mm.motor)) = upper(trim(p_motor))
                      ORDER BY mm.modelomotorid LIMIT 1), 1);
$$;

-- The engines a model already has.
CREATE OR REPLACE FUNCTION taller.sp_devuelve_motor_por_modeloid_para_especificacion(p_modeloid integer)
RETURNS TABLE (motor varchar) LANGUAGE sql STABLE AS $$
    SELECT DISTINCT mm.motor::varchar FROM taller.modelomotor mm WHERE mm.modeloid = p_modeloid AND mm.motor IS NOT NULL ORDER BY 1;
$$;

-- Adds an engine to a model; returns its id.
CREATE OR REPLACE FUNCTION taller.ft_inserta_motor_modelomotor(p_modeloid integer, p_motor varchar)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    v_id integer;
BEGIN
    IF coalesce(trim(p_motor), '') = '' THEN
        RAISE EXCEPTION 'Falta el motor';
    END IF;
    SELECT mm.modelomotorid INTO v_id FROM taller.modelomotor mm
     WHERE mm.modeloid = p_modeloid AND upper(trim(mm.motor)) = upper(trim(p_motor)) LIMIT 1;
    IF v_id IS NULL THEN
        INSERT INTO taller.modelomotor (modeloid, motor) VALUES (p_modeloid, upper(trim(p_motor))) RETURNING modelomotorid INTO v_id;
    END IF;
    RETURN v_id;
END;
$$;

-- The specifications of a model and engine, with their parts in words.
CREATE OR REPLACE VIEW taller.v_especificacion_generica AS
    SELECT e.especificacionid, e.modeloid, e.modelomotorid, mo.anio, ma.marca, ma.version, mo.modelo, mo.estilo,
           coalesce(mm.motor, e.motor) AS motor, t.descripcion AS transmision, e.traccion, f.descripcion AS frenos,
           e.combustible AS energia, sd.descripcion AS suspension_d, st.descripcion AS suspension_t,
           d.descripcion AS direccion, i.descripcion AS inyeccion, tm.descripcion AS tren,
           coalesce(e.tipo_suspension, 'NINGUNA') AS tipo
      FROM taller.especificacion e
      JOIN taller.modelo mo ON mo.modeloid = e.modeloid
      JOIN taller.marca ma ON ma.marcaid = mo.marcaid
      LEFT JOIN taller.modelomotor mm ON mm.modelomotorid = e.modelomotorid
      LEFT JOIN taller.vehiculotransmision t ON t.transmisionid = e.transmisionid
      LEFT JOIN taller.vehiculofrenos f ON f.frenosid = e.frenosid
      LEFT JOIN taller.vehiculosuspencion_d sd ON sd.suspencion_did = e.suspencion_did
      LEFT JOIN taller.vehiculosuspencion_t st ON st.suspencion_tid = e.suspencion_tid
      LEFT JOIN taller.vehiculodireccion d ON d.direccionid = e.direccionid
      LEFT JOIN taller.vehiculoinyeccion i ON i.inyeccionid = e.inyeccionid
      LEFT JOIN taller.vehiculotrenmanejo tm ON tm.trenmanejoid = e.trenmanejoid;

-- How many specifications the model and engine have with that transmission and traction.
CREATE OR REPLACE FUNCTION taller.sp_devuelve_solo_existe_espcificacion_traccion(p_modeloid integer, p_motorid integer,
    p_transmision varchar, p_traccion varchar)
RETURNS integer LANGUAGE sql STABLE AS $$
    SELECT count(*)::integer FROM taller.v_especificacion_generica g
     WHERE g.modeloid = p_modeloid AND g.modelomotorid = p_motorid
       AND upper(coalesce(g.transmision, '')) = upper(trim(p_transmision)) AND upper(coalesce(g.traccion, '')) = upper(trim(p_traccion));
$$;

-- Those specifications, for the user to copy one's parts (frmEspecificaciones_Existente).
CREATE OR REPLACE FUNCTION taller.sp_existe_especificacion_update(p_modeloid integer, p_modelomotorid integer,
    p_transmision varchar, p_traccion varchar)
RETURNS TABLE (anio integer, direccion varchar, energia varchar, estilo varchar, frenos varchar, inyeccion varchar,
    marca varchar, modelo varchar, motor varchar, suspension_d varchar, suspension_t varchar, tipo varchar, tren varchar,
    version varchar) LANGUAGE sql STABLE AS $$
    SELECT g.anio, g.direccion::varchar, g.energia::varchar, g.estilo::varchar, g.frenos::varchar, g.inyeccion::varchar,
           g.marca::varchar, g.modelo::varchar, g.motor::varchar, g.suspension_d::varchar, g.suspension_t::varchar,
           g.tipo::varchar, g.tren::varchar, g.version::varchar
      FROM taller.v_especificacion_generica g
     WHERE g.modeloid = p_modeloid AND g.modelomotorid = p_modelomotorid
       AND upper(coalesce(g.transmision, '')) = upper(trim(p_transmision)) AND upper(coalesce(g.traccion, '')) = upper(trim(p_traccion))
     ORDER BY g.especificacionid;
$$;

-- The id of the specification with exactly these parts, 0 when there is none.
CREATE OR REPLACE FUNCTION taller.sp_especificificacion_existente_formal(p_modelo integer, p_motor varchar,
    p_transmision varchar, p_traccion varchar, p_frenos varchar, p_energia varchar, p_suspension_d varchar,
    p_suspension_t varchar, p_direccion varchar, p_inyeccion varchar, p_tren varchar, p_tipo_suspension varchar)
RETURNS integer LANGUAGE sql STABLE AS $$
    SELECT coalesce((SELECT g.especificacionid FROM taller.v_especificacion_generica g
      WHERE g.modeloid = p_modelo AND upper(coalesce(g.motor, '')) = upper(trim(p_motor))
        AND upper(coalesce(g.transmision, '')) = upper(trim(p_transmision)) AND upper(coalesce(g.traccion, '')) = upper(trim(p_traccion))
        AND upper(coalesce(g.frenos, '')) = upper(trim(p_frenos)) AND upper(coalesce(g.energia, '')) = upper(trim(p_energia))
        AND upper(coalesce(g.suspension_d, '')) = upper(trim(p_suspension_d)) AND upper(coalesce(g.suspension_t, '')) = upper(trim(p_suspension_t))
        AND upper(coalesce(g.direccion, '')) = upper(trim(p_direccion)) AND upper(coalesce(g.inyeccion, '')) = upper(trim(p_inyeccion))
        AND upper(coalesce(g.tren, '')) = upper(trim(p_tren)) AND upper(g.tipo) = upper(trim(p_tipo_suspension))
      ORDER BY g.especificacionid LIMIT 1), 0);
$$;

-- Moves the vehicles of the specification the employee entered to the existing one; returns a message.
CREATE OR REPLACE FUNCTION taller.ft_existe_especificacion_update(p_especificacion varchar, p_esp_id integer)
RETURNS varchar LANGUAGE plpgsql AS $$
DECLARE
    v_destino integer := p_especificacion::integer;
    v_n integer := 0;
BEGIN
    IF coalesce(p_esp_id, 0) > 0 AND p_esp_id <> v_destino THEN
        UPDATE taller.vehiculo SET especificacionid = v_destino WHERE especificacionid = p_esp_id;
        GET DIAGNOSTICS v_n = ROW_COUNT;
    END IF;
    RETURN 'Se asigno la especificacion ' || v_destino || ' a ' || v_n || ' vehiculo(s).';
END;
$$;

-- Id of the lookup row with that description, created when missing.
CREATE OR REPLACE FUNCTION taller.ft_id_descripcion(p_tabla text, p_columna text, p_descripcion varchar)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    v_id integer;
BEGIN
    IF coalesce(trim(p_descripcion), '') = '' THEN
        RETURN NULL;
    END IF;
    EXECUTE format('SELECT %I FROM taller.%I WHERE upper(trim(descripcion)) = upper(trim($1)) ORDER BY 1 LIMIT 1', p_columna, p_tabla)
       INTO v_id USING p_descripcion;
    IF v_id IS NULL THEN
        EXECUTE format('INSERT INTO taller.%I (descripcion) VALUES (upper(trim($1))) RETURNING %I', p_tabla, p_columna)
           INTO v_id USING p_descripcion;
    END IF;
    RETURN v_id;
END;
$$;

-- Saves the generic specification (frmEspecificacionConfirmacion) and moves to it the vehicles of
-- the specification it replaces (0: none); returns its id.
CREATE OR REPLACE FUNCTION taller.ft_inserta_especificacion_generica(p_modeloid integer, p_modelomotorid integer,
    p_motor varchar, p_transmision varchar, p_traccion varchar, p_frenos varchar, p_energia varchar,
    p_suspension_d varchar, p_suspension_t varchar, p_direccion varchar, p_inyeccion varchar, p_tren varchar,
    p_tipo_suspension varchar, p_reemplaza integer)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    v_id integer;
BEGIN
    IF p_modeloid IS NULL OR p_modeloid <= 0 OR p_modelomotorid IS NULL OR p_modelomotorid <= 1 THEN
        RAISE EXCEPTION 'Falta el modelo o el motor de la especificacion';
    END IF;
    INSERT INTO taller.especificacion (modeloid, modelomotorid, motor, combustible, chasis, traccion, transmisionid,
        trenmanejoid, frenosid, direccionid, inyeccionid, suspencion_did, suspencion_tid, tipo_suspension)
    VALUES (p_modeloid, p_modelomotorid, upper(trim(p_motor)), upper(trim(p_energia)), '', upper(trim(p_traccion)),
        taller.ft_id_descripcion('vehiculotransmision', 'transmisionid', p_transmision),
        taller.ft_id_descripcion('vehiculotrenmanejo', 'trenmanejoid', p_tren),
        taller.ft_id_descripcion('vehiculofrenos', 'frenosid', p_frenos),
        taller.ft_id_descripcion('vehiculodireccion', 'direccionid', p_direccion),
        taller.ft_id_descripcion('vehiculoinyeccion', 'inyeccionid', p_inyeccion),
        taller.ft_id_descripcion('vehiculosuspencion_d', 'suspencion_did', p_suspension_d),
        taller.ft_id_descripcion('vehiculosuspencion_t', 'suspencion_tid', p_suspension_t),
        upper(trim(p_tipo_suspension)))
    RETURNING especificacionid INTO v_id;
    UPDATE taller.especificacion SET descripcion = taller.tools_sp_especificacion(v_id) WHERE especificacionid = v_id;
    IF coalesce(p_reemplaza, 0) > 0 THEN
        UPDATE taller.vehiculo SET especificacionid = v_id WHERE especificacionid = p_reemplaza;
    END IF;
    RETURN v_id;
END;
$$;

-- The model screen reads "SELECT * FROM taller.marca" into the typed marca table, whose brand
-- combo shows marca_desc (brand and version): the row carries it, kept when a brand is written.
ALTER TABLE taller.marca ADD COLUMN IF NOT EXISTS marca_desc varchar(200);

CREATE OR REPLACE FUNCTION taller.tg_marca_desc() RETURNS trigger LANGUAGE plpgsql AS $$
BEGIN
    NEW.marca_desc := trim(NEW.marca || ' ' || coalesce(NEW.version, ''));
    RETURN NEW;
END;
$$;

DROP TRIGGER IF EXISTS tg_marca_desc ON taller.marca;
CREATE TRIGGER tg_marca_desc BEFORE INSERT OR UPDATE ON taller.marca
    FOR EACH ROW EXECUTE FUNCTION taller.tg_marca_desc();
UPDATE taller.marca SET marca_desc = trim(marca || ' ' || coalesce(version, '')) WHERE marca_desc IS NULL;

-- The specification screen reads "SELECT * FROM taller.especificacion" and "... taller.modelo"
-- into typed tables that also hold the words of each id (modelo_desc, full_desc, frenos_desc, ...):
-- the rows carry them, kept by these triggers when a row is written.
ALTER TABLE taller.modelo ADD COLUMN IF NOT EXISTS modelo_desc varchar(300);
ALTER TABLE taller.modelo ADD COLUMN IF NOT EXISTS marca_desc varchar(200);
ALTER TABLE taller.modelo ADD COLUMN IF NOT EXISTS versionorigen varchar(100);

CREATE OR REPLACE FUNCTION taller.tg_modelo_desc() RETURNS trigger LANGUAGE plpgsql AS $$
BEGIN
    SELECT trim(m.marca || ' ' || coalesce(m.version, '')), m.version INTO NEW.marca_desc, NEW.versionorigen
      FROM taller.marca m WHERE m.marcaid = NEW.marcaid;
    NEW.modelo_desc := trim(coalesce(NEW.marca_desc || ' ', '') || NEW.modelo || ' ' || coalesce(NEW.anio::text, '') || ' ' || coalesce(NEW.estilo, ''));
    RETURN NEW;
END;
$$;

DROP TRIGGER IF EXISTS tg_modelo_desc ON taller.modelo;
CREATE TRIGGER tg_modelo_desc BEFORE INSERT OR UPDATE ON taller.modelo
    FOR EACH ROW EXECUTE FUNCTION taller.tg_modelo_desc();

ALTER TABLE taller.especificacion ADD COLUMN IF NOT EXISTS especificacion_desc varchar(300);
ALTER TABLE taller.especificacion ADD COLUMN IF NOT EXISTS modelo_desc varchar(300);
ALTER TABLE taller.especificacion ADD COLUMN IF NOT EXISTS marca_desc varchar(200);
ALTER TABLE taller.especificacion ADD COLUMN IF NOT EXISTS full_desc varchar(600);
ALTER TABLE taller.especificacion ADD COLUMN IF NOT EXISTS suspencion_t_desc varchar(100);
ALTER TABLE taller.especificacion ADD COLUMN IF NOT EXISTS suspencion_d_desc varchar(100);
ALTER TABLE taller.especificacion ADD COLUMN IF NOT EXISTS frenos_desc varchar(100);
ALTER TABLE taller.especificacion ADD COLUMN IF NOT EXISTS direccion_desc varchar(100);
ALTER TABLE taller.especificacion ADD COLUMN IF NOT EXISTS trenmanejo_desc varchar(100);
ALTER TABLE taller.especificacion ADD COLUMN IF NOT EXISTS transmision_desc varchar(100);
ALTER TABLE taller.especificacion ADD COLUMN IF NOT EXISTS inyeccion_desc varchar(100);

CREATE OR REPLACE FUNCTION taller.tg_especificacion_desc() RETURNS trigger LANGUAGE plpgsql AS $$
BEGIN
    SELECT trim(ma.marca || ' ' || coalesce(ma.version, '')),
           trim(mo.modelo || ' ' || coalesce(mo.anio::text, '') || ' ' || coalesce(mo.estilo, ''))
      INTO NEW.marca_desc, NEW.modelo_desc
      FROM taller.modelo mo JOIN taller.marca ma ON ma.marcaid = mo.marcaid WHERE mo.modeloid = NEW.modeloid;
    NEW.transmision_desc  := (SELECT descripcion FROM taller.vehiculotransmision WHERE transmisionid = NEW.transmisionid);
    NEW.trenmanejo_desc   := (SELECT descripcion FROM taller.vehiculotrenmanejo WHERE trenmanejoid = NEW.trenmanejoid);
    NEW.frenos_desc       := (SELECT descripcion FROM taller.vehiculofrenos WHERE frenosid = NEW.frenosid);
    NEW.direccion_desc    := (SELECT descripcion FROM taller.vehiculodireccion WHERE direccionid = NEW.direccionid);
    NEW.inyeccion_desc    := (SELECT descripcion FROM taller.vehiculoinyeccion WHERE inyeccionid = NEW.inyeccionid);
    NEW.suspencion_d_desc := (SELECT descripcion FROM taller.vehiculosuspencion_d WHERE suspencion_did = NEW.suspencion_did);
    NEW.suspencion_t_desc := (SELECT descripcion FROM taller.vehiculosuspencion_t WHERE suspencion_tid = NEW.suspencion_tid);
    NEW.especificacion_desc := trim(regexp_replace(concat_ws(' ', NEW.motor, NEW.transmision_desc, NEW.traccion, NEW.combustible), ' +', ' ', 'g'));
    NEW.full_desc := trim(regexp_replace(concat_ws(' ', NEW.marca_desc, NEW.modelo_desc, NEW.especificacion_desc), ' +', ' ', 'g'));
    RETURN NEW;
END;
$$;

DROP TRIGGER IF EXISTS tg_especificacion_desc ON taller.especificacion;
CREATE TRIGGER tg_especificacion_desc BEFORE INSERT OR UPDATE ON taller.especificacion
    FOR EACH ROW EXECUTE FUNCTION taller.tg_especificacion_desc();
