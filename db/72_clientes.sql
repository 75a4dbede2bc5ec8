-- Customers and vehicles screens: what their SQL uses beyond the earlier files.
-- Customer entry (frmMantenimientoClientesdeTaller), merges (frmFuzionarCliente,
-- frmFusionarVehiculos), odometer history (frmMantenimientoOdometros), vehicle catalogue and
-- suspension types (frmMantenimientoVehiculo, frmMantenimientoTipoSuspencionesModeloMotor,
-- cEspecificacionSeleccion).

-- Customers ---------------------------------------------------------------------------------
ALTER TABLE taller.cliente ADD COLUMN IF NOT EXISTS cliente_clasificacion      varchar(20);
ALTER TABLE taller.cliente ADD COLUMN IF NOT EXISTS acepto_servicio_televentas boolean NOT NULL DEFAULT false;
ALTER TABLE taller.cliente ADD COLUMN IF NOT EXISTS tipo_cliente               integer NOT NULL DEFAULT 1;

-- Customer types of the customer screen (1 normal, 3 fleet: chkFlota switches between them).
CREATE TABLE IF NOT EXISTS taller.clientes_tipos (
    tipoclienteid integer PRIMARY KEY,
    descripcion   varchar(100) NOT NULL
);

-- E-mail types offered by the customer screen.
CREATE TABLE IF NOT EXISTS taller.tipocorreo (
    tipo varchar(30) PRIMARY KEY
);

-- New customer: code from taller.core_sp_insert_cliente_pk on the name (company name for a
-- company), returns the code. fechaingreso and es_empresa come as text from the screen.
CREATE OR REPLACE FUNCTION taller.sp_insert_cliente(p_sucursal varchar, p_saludo varchar, p_nombre1 varchar, p_nombre2 varchar,
    p_apellido1 varchar, p_apellido2 varchar, p_fechaingreso varchar, p_es_empresa varchar, p_nombre_empresa varchar,
    p_es_flota boolean, p_acepta_servicio boolean, p_tipo_cliente integer)
RETURNS varchar LANGUAGE plpgsql AS $$
DECLARE
    v_empresa boolean := coalesce(nullif(trim(p_es_empresa), ''), 'false')::boolean;
    v_clienteid varchar;
BEGIN
    IF v_empresa THEN
        IF coalesce(trim(p_nombre_empresa), '') = '' THEN
            RAISE EXCEPTION 'Debe ingresar el nombre de la empresa';
        END IF;
        v_clienteid := taller.core_sp_insert_cliente_pk(p_nombre_empresa);
    ELSE
        IF coalesce(trim(p_nombre1), '') = '' OR coalesce(trim(p_apellido1), '') = '' THEN
            RAISE EXCEPTION 'Debe ingresar el primer nombre y el primer apellido del cliente';
        END IF;
        v_clienteid := taller.core_sp_insert_cliente_pk(p_apellido1);
    END IF;
    INSERT INTO taller.cliente (clienteid, sucursal, saludo, nombre1, nombre2, apellido1, apellido2, fechaingreso,
                                es_empresa, nombre_empresa, es_flota, acepto_servicio_televentas, tipo_cliente)
    VALUES (v_clienteid, p_sucursal, p_saludo, p_nombre1, p_nombre2, p_apellido1, p_apellido2,
            coalesce(nullif(trim(p_fechaingreso), '')::timestamp, now()), v_empresa, p_nombre_empresa,
            coalesce(p_es_flota, false), coalesce(p_acepta_servicio, false), coalesce(p_tipo_cliente, 1));
    RETURN v_clienteid;
END $$;

CREATE OR REPLACE FUNCTION taller.sp_update_cliente(p_clienteid varchar, p_sucursal varchar, p_saludo varchar, p_nombre1 varchar,
    p_nombre2 varchar, p_apellido1 varchar, p_apellido2 varchar, p_fechaingreso varchar, p_es_empresa varchar,
    p_nombre_empresa varchar, p_es_flota boolean, p_acepta_servicio boolean, p_tipo_cliente integer)
RETURNS varchar LANGUAGE plpgsql AS $$
BEGIN
    UPDATE taller.cliente
       SET saludo = p_saludo, nombre1 = p_nombre1, nombre2 = p_nombre2, apellido1 = p_apellido1, apellido2 = p_apellido2,
           fechaingreso = coalesce(nullif(trim(p_fechaingreso), '')::timestamp, fechaingreso),
           es_empresa = coalesce(nullif(trim(p_es_empresa), ''), 'false')::boolean, nombre_empresa = p_nombre_empresa,
           es_flota = coalesce(p_es_flota, false), acepto_servicio_televentas = coalesce(p_acepta_servicio, false),
           tipo_cliente = coalesce(p_tipo_cliente, tipo_cliente)
     WHERE clienteid = p_clienteid;
    IF NOT FOUND THEN
        RAISE EXCEPTION 'No existe el cliente %', p_clienteid;
    END IF;
    RETURN p_clienteid;
END $$;

-- Merge two customers: every row that points at the one to delete (any table with a clienteid
-- column) moves to the principal, then the deleted customer's row goes.
CREATE OR REPLACE FUNCTION taller.sp_fuzionar_clientes(p_clienteidprincipal varchar, p_clienteidaeliminar varchar)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    t record;
BEGIN
    IF p_clienteidprincipal IS NULL OR p_clienteidaeliminar IS NULL OR p_clienteidprincipal = p_clienteidaeliminar THEN
        RAISE EXCEPTION 'Debe escoger dos clientes distintos';
    END IF;
    PERFORM 1 FROM taller.cliente WHERE clienteid = p_clienteidprincipal;
    IF NOT FOUND THEN
        RAISE EXCEPTION 'No existe el cliente %', p_clienteidprincipal;
    END IF;
    FOR t IN SELECT c.table_schema, c.table_name
               FROM information_schema.columns c
               JOIN information_schema.tables tb ON tb.table_schema = c.table_schema AND tb.table_name = c.table_name AND tb.table_type = 'BASE TABLE'
              WHERE c.column_name = 'clienteid' AND NOT (c.table_schema = 'taller' AND c.table_name = 'cliente')
    LOOP
        EXECUTE format('UPDATE %I.%I SET clienteid = $1 WHERE clienteid = $2', t.table_schema, t.table_name)
          USING p_clienteidprincipal, p_clienteidaeliminar;
    END LOOP;
    DELETE FROM taller.cliente WHERE clienteid = p_clienteidaeliminar;
    RETURN 1;
END $$;

-- Merge two vehicles: each vehicle must belong to the customer given with it; every row that
-- points at the vehicle to delete moves to the principal (a row the principal already has, e.g.
-- the same club, is dropped), then the deleted vehicle goes.
CREATE OR REPLACE FUNCTION taller.sp_fuzionar_vehiculos(p_clienteidprincipal varchar, p_vehiculoidprincipal integer,
    p_clienteidaeliminar varchar, p_vehiculoidaeliminar integer)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    t record;
BEGIN
    IF p_vehiculoidprincipal IS NULL OR p_vehiculoidaeliminar IS NULL OR p_vehiculoidprincipal = p_vehiculoidaeliminar THEN
        RAISE EXCEPTION 'Debe escoger dos vehiculos distintos';
    END IF;
    PERFORM 1 FROM taller.vehiculo WHERE vehiculoid = p_vehiculoidprincipal AND clienteid = p_clienteidprincipal;
    IF NOT FOUND THEN
        RAISE EXCEPTION 'El vehiculo % no es del cliente %', p_vehiculoidprincipal, p_clienteidprincipal;
    END IF;
    PERFORM 1 FROM taller.vehiculo WHERE vehiculoid = p_vehiculoidaeliminar AND clienteid = p_clienteidaeliminar;
    IF NOT FOUND THEN
        RAISE EXCEPTION 'El vehiculo % no es del cliente %', p_vehiculoidaeliminar, p_clienteidaeliminar;
    END IF;
    FOR t IN SELECT c.table_schema, c.table_name
               FROM information_schema.columns c
               JOIN information_schema.tables tb ON tb.table_schema = c.table_schema AND tb.table_name = c.table_name AND tb.table_type = 'BASE TABLE'
              WHERE c.column_name = 'vehiculoid' AND NOT (c.table_schema = 'taller' AND c.table_name = 'vehiculo')
    LOOP
        BEGIN
            EXECUTE format('UPDATE %I.%I SET vehiculoid = $1 WHERE vehiculoid = $2', t.table_schema, t.table_name)
              USING p_vehiculoidprincipal, p_vehiculoidaeliminar;
        EXCEPTION WHEN unique_violation THEN
            EXECUTE format('DELETE FROM %I.%I WHERE vehiculoid = $1', t.table_schema, t.table_name)
              USING p_vehiculoidaeliminar;
        END;
    END LOOP;
    DELETE FROM taller.vehiculo WHERE vehiculoid = p_vehiculoidaeliminar;
    RETURN 1;
END $$;

-- Odometer history of a vehicle: the readings of its work orders, oldest first, with the days,
-- distance and daily average since the previous reading.
DROP FUNCTION IF EXISTS taller.sp_devuelve_odometros(integer);
CREATE OR REPLACE FUNCTION taller.sp_devuelve_odometros(p_vehiculoid integer)
RETURNS TABLE (ordentrabajoid integer, placa varchar, vin varchar, vehiculoid integer, fecha timestamp,
               nombrevendedor varchar, nombremecanico varchar, kilometraje integer, promediodiario integer,
               dias integer, tipoodometro varchar, distanciarecorrida integer)
LANGUAGE sql STABLE AS $$
    SELECT x.ordentrabajoid, x.placa, x.vin, x.vehiculoid, x.fecha, x.nombrevendedor, x.nombremecanico, x.kilometraje,
           CASE WHEN x.dias > 0 THEN x.distancia / x.dias ELSE 0 END,
           x.dias, x.tipoodometro, x.distancia
      FROM (SELECT o.ordentrabajoid, v.placa, v.vin, o.vehiculoid, o.fecha,
                   ve.nombre AS nombrevendedor,
                   trim(coalesce(m.nombre, '') || ' ' || coalesce(m.apellido, ''))::varchar AS nombremecanico,
                   o.kilometraje,
                   coalesce(o.fecha::date - lag(o.fecha::date) OVER w, 0) AS dias,
                   v.tipo_odometro AS tipoodometro,
                   coalesce(o.kilometraje - lag(o.kilometraje) OVER w, 0) AS distancia
              FROM taller.ordentrabajo o
              JOIN taller.vehiculo v ON v.vehiculoid = o.vehiculoid
              LEFT JOIN public.vendedores ve ON ve.codigovendedor = o.vendedorid
              LEFT JOIN taller.mecanico m ON m.mecanicoid = o.mecanicoid
             WHERE o.vehiculoid = p_vehiculoid
            WINDOW w AS (ORDER BY o.fecha, o.ordentrabajoid)) x
     ORDER BY x.fecha, x.ordentrabajoid
$$;

-- Odometer changed: the vehicle starts counting again from zero today.
CREATE OR REPLACE FUNCTION taller.sp_reseteo_odometro_vehiculo(p_vehiculoid integer)
RETURNS integer LANGUAGE plpgsql AS $$
BEGIN
    UPDATE taller.vehiculo
       SET kilometraje = 0, kilometrajeinicial = 0, fechaodometroinicial = now(), fechaultimoodometro = now(),
           promedioodometrodiario = 0
     WHERE vehiculoid = p_vehiculoid;
    IF NOT FOUND THEN
        RAISE EXCEPTION 'No existe el vehiculo %', p_vehiculoid;
    END IF;
    RETURN 1;
END $$;

-- Vehicle catalogue: suspension types of an engine model (1 low, 2 high) ----------------------
ALTER TABLE taller.especificacion ADD COLUMN IF NOT EXISTS tipo_suspencion_id integer;

-- The screens store and compare the type as the number 1 or 2.
DO $$
BEGIN
    IF (SELECT data_type FROM information_schema.columns
         WHERE table_schema = 'taller' AND table_name = 'tipos_suspenciones' AND column_name = 'tipo_suspencion') <> 'integer' THEN
        ALTER TABLE taller.tipos_suspenciones ALTER COLUMN tipo_suspencion TYPE integer USING nullif(trim(tipo_suspencion), '')::integer;
    END IF;
END $$;

DROP FUNCTION IF EXISTS taller.sp_devuelve_suspenciones_segun_modelo_motor(integer);
CREATE OR REPLACE FUNCTION taller.sp_devuelve_suspenciones_segun_modelo_motor(p_modelomotorid integer)
RETURNS TABLE (tipo_suspencion_id integer, tipo_suspencion varchar)
LANGUAGE sql STABLE AS $$
    SELECT t.tipo_suspencion_id,
           (CASE t.tipo_suspencion WHEN 1 THEN 'SUSPENCION BAJA' WHEN 2 THEN 'SUSPENCION ALTA' ELSE 'SUSPENCION ' || t.tipo_suspencion END)::varchar
      FROM taller.tipos_suspenciones t
     WHERE t.modelomotorid = p_modelomotorid
     ORDER BY t.tipo_suspencion
$$;

-- Adds the high and/or low suspension type to an engine model (each once).
CREATE OR REPLACE FUNCTION taller.sp_insert_vehiculo_suspencion_alta_baja(p_modelomotorid integer, p_salta boolean, p_sbaja boolean)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    v_agregados integer := 0;
BEGIN
    IF p_modelomotorid IS NULL THEN
        RAISE EXCEPTION 'No hay modelo motor';
    END IF;
    IF coalesce(p_sbaja, false) AND NOT EXISTS (SELECT 1 FROM taller.tipos_suspenciones WHERE modelomotorid = p_modelomotorid AND tipo_suspencion = 1) THEN
        INSERT INTO taller.tipos_suspenciones (modelomotorid, tipo_suspencion) VALUES (p_modelomotorid, 1);
        v_agregados := v_agregados + 1;
    END IF;
    IF coalesce(p_salta, false) AND NOT EXISTS (SELECT 1 FROM taller.tipos_suspenciones WHERE modelomotorid = p_modelomotorid AND tipo_suspencion = 2) THEN
        INSERT INTO taller.tipos_suspenciones (modelomotorid, tipo_suspencion) VALUES (p_modelomotorid, 2);
        v_agregados := v_agregados + 1;
    END IF;
    RETURN v_agregados;
END $$;

-- How many vehicles and specifications still use a suspension type (0: it may be deleted).
CREATE OR REPLACE FUNCTION taller.sp_analizar_para_borrado_tipo_suspencion_id(p_tipo_suspencion_id integer)
RETURNS integer LANGUAGE sql STABLE AS $$
    SELECT ((SELECT count(*) FROM taller.vehiculo WHERE tipo_suspencion_id = p_tipo_suspencion_id) +
            (SELECT count(*) FROM taller.especificacion WHERE tipo_suspencion_id = p_tipo_suspencion_id))::integer
$$;

CREATE OR REPLACE FUNCTION taller.sp_borrar_tipo_suspencion_id(p_tipo_suspencion_id integer)
RETURNS integer LANGUAGE plpgsql AS $$
BEGIN
    IF taller.sp_analizar_para_borrado_tipo_suspencion_id(p_tipo_suspencion_id) > 0 THEN
        RAISE EXCEPTION 'El tipo de suspencion % esta en uso', p_tipo_suspencion_id;
    END IF;
    DELETE FROM taller.tipos_suspenciones WHERE tipo_suspencion_id = p_tipo_suspencion_id;
    RETURN 1;
END $$;

-- Specifications of an engine model, for one suspension type or (null) for all, with the
-- suspension type each one carries (the vehicle takes it from the chosen row).
DROP FUNCTION IF EXISTS taller.sp_devuelve_especificaciones(integer, integer);
CREATE OR REPLACE FUNCTION taller.sp_devuelve_especificaciones(p_modelomotorid integer, p_tipo_suspencionid integer)
RETURNS TABLE (especificacionid integer, especificacion_desc varchar, tipo_suspencion_id integer)
LANGUAGE sql STABLE AS $$
    SELECT e.especificacionid, taller.tools_sp_especificacion(e.especificacionid), e.tipo_suspencion_id
      FROM taller.especificacion e
     WHERE e.modelomotorid = p_modelomotorid
       AND (p_tipo_suspencionid IS NULL OR e.tipo_suspencion_id = p_tipo_suspencionid)
     ORDER BY 2
$$;

-- Suspension types of an engine model for the vehicle screen's specification picker.
CREATE OR REPLACE FUNCTION taller.tipo_suspenciones(p_modelomotorid integer)
RETURNS TABLE (tiposuspencion integer, descripcion varchar, tipo_suspencion integer)
LANGUAGE sql STABLE AS $$
    SELECT t.tipo_suspencion_id,
           (CASE t.tipo_suspencion WHEN 1 THEN 'SUSPENCION BAJA' WHEN 2 THEN 'SUSPENCION ALTA' ELSE 'SUSPENCION ' || t.tipo_suspencion END)::varchar,
           t.tipo_suspencion
      FROM taller.tipos_suspenciones t
     WHERE t.modelomotorid = p_modelomotorid
     ORDER BY t.tipo_suspencion
$$;

-- The vehicle screens read these texts with GetString (lists of tyre numbers, fuels, tractions,
-- styles and versions), which does not take a NULL: a missing text is stored as ''.
CREATE OR REPLACE FUNCTION taller.tg_vehiculo_textos() RETURNS trigger LANGUAGE plpgsql AS $$
BEGIN
    NEW.numerollanta := coalesce(NEW.numerollanta, '');
    RETURN NEW;
END $$;
DROP TRIGGER IF EXISTS tg_vehiculo_textos ON taller.vehiculo;
CREATE TRIGGER tg_vehiculo_textos BEFORE INSERT OR UPDATE ON taller.vehiculo
    FOR EACH ROW EXECUTE FUNCTION taller.tg_vehiculo_textos();

CREATE OR REPLACE FUNCTION taller.tg_especificacion_textos() RETURNS trigger LANGUAGE plpgsql AS $$
BEGIN
    NEW.combustible := coalesce(NEW.combustible, '');
    NEW.traccion := coalesce(NEW.traccion, '');
    RETURN NEW;
END $$;
DROP TRIGGER IF EXISTS tg_especificacion_textos ON taller.especificacion;
CREATE TRIGGER tg_especificacion_textos BEFORE INSERT OR UPDATE ON taller.especificacion
    FOR EACH ROW EXECUTE FUNCTION taller.tg_especificacion_textos();

CREATE OR REPLACE FUNCTION taller.tg_modelo_textos() RETURNS trigger LANGUAGE plpgsql AS $$
BEGIN
    NEW.estilo := coalesce(NEW.estilo, '');
    RETURN NEW;
END $$;
DROP TRIGGER IF EXISTS tg_modelo_textos ON taller.modelo;
CREATE TRIGGER tg_modelo_textos BEFORE INSERT OR UPDATE ON taller.modelo
    FOR EACH ROW EXECUTE FUNCTION taller.tg_modelo_textos();

CREATE OR REPLACE FUNCTION taller.tg_marca_textos() RETURNS trigger LANGUAGE plpgsql AS $$
BEGIN
    NEW.version := coalesce(NEW.version, '');
    RETURN NEW;
END $$;
DROP TRIGGER IF EXISTS tg_marca_textos ON taller.marca;
CREATE TRIGGER tg_marca_textos BEFORE INSERT OR UPDATE ON taller.marca
    FOR EACH ROW EXECUTE FUNCTION taller.tg_marca_textos();
