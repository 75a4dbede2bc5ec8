-- Catalogue and master-data screens (issue 17): what their SQL calls that the earlier files lack.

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
