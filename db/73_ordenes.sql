-- Creating work orders, cones, finished orders, order search, odometer/VIN: what the
-- SQL of frmCrearOT, frmCrearOrdenTrabajo, frmBuscarOrdenTrabajo, frmliberarcono and
-- frmKilometrajeVin runs that the earlier files lack.

-- frmBuscarOrdenTrabajo lists the order's price list (the typed dsOrdenTrabajo column).
ALTER TABLE taller.ordentrabajo ADD COLUMN IF NOT EXISTS codigolistaprecio integer;

-- Cones of the branch that can be released (frmliberarcono): those in use (en_uso), in the
-- branch's order.
CREATE OR REPLACE FUNCTION taller.function3(p_sucursal varchar)
RETURNS SETOF varchar LANGUAGE sql STABLE AS $$
    SELECT c.conito
      FROM taller.cono c
     WHERE c.sucursal = trim(p_sucursal) AND c.en_uso
     ORDER BY c.orden, c.conito
$$;

-- True when the vehicle is a US version (its brand's version is AMERICANA): its odometer is in
-- miles and the 17-character VIN is required (frmKilometrajeVin binds the id as text).
CREATE OR REPLACE FUNCTION taller.sp_devuelve_si_vehiculo_es_version_americana(p_vehiculoid varchar)
RETURNS boolean LANGUAGE sql STABLE AS $$
    SELECT coalesce(bool_or(upper(trim(ma.version)) = 'AMERICANA'), false)
      FROM taller.vehiculo v
      JOIN taller.especificacion e ON e.especificacionid = v.especificacionid
      JOIN taller.modelo mo ON mo.modeloid = e.modeloid
      JOIN taller.marca ma ON ma.marcaid = mo.marcaid
     WHERE v.vehiculoid = nullif(trim(p_vehiculoid), '')::integer
$$;

-- True when a vehicle other than p_vehiculoid already has this plate.
CREATE OR REPLACE FUNCTION taller.sp_devuelve_existe_otro_vehiculo_con_placa(p_placa varchar, p_vehiculoid integer)
RETURNS boolean LANGUAGE sql STABLE AS $$
    SELECT EXISTS (SELECT 1 FROM taller.vehiculo v
                    WHERE upper(trim(v.placa)) = upper(trim(p_placa)) AND v.vehiculoid <> p_vehiculoid)
$$;

-- Highest odometer reading the screens accept.
CREATE OR REPLACE FUNCTION taller.ft_limite_odometraje()
RETURNS bigint LANGUAGE sql IMMUTABLE AS $$
    SELECT 1000000::bigint
$$;

-- Daily average that a new odometer reading gives since the vehicle's last reading. A reading
-- below the last one, or one that gives more than 1500 a day, is refused (the screen shows the
-- message and saves nothing). A vehicle with no reading yet (0) takes any value.
CREATE OR REPLACE FUNCTION taller.sp_proyeccion_promedio_odometro_diario(p_vehiculoid integer, p_nuevoodometro integer)
RETURNS integer LANGUAGE plpgsql STABLE AS $$
DECLARE
    v taller.vehiculo%ROWTYPE;
    v_dias integer;
    v_promedio integer;
BEGIN
    SELECT * INTO v FROM taller.vehiculo WHERE vehiculoid = p_vehiculoid;
    IF NOT FOUND THEN
        RAISE EXCEPTION 'No existe el vehiculo %', p_vehiculoid;
    END IF;
    IF p_nuevoodometro < v.kilometraje THEN
        RAISE EXCEPTION 'El odometro % es menor que el ultimo registrado (%)', p_nuevoodometro, v.kilometraje;
    END IF;
    IF v.kilometraje = 0 THEN
        RETURN v.promedioodometrodiario;
    END IF;
    v_dias := greatest(current_date - coalesce(v.fechaultimoodometro, v.fechaodometroinicial, v.fechaingreso)::date, 1);
    v_promedio := (p_nuevoodometro - v.kilometraje) / v_dias;
    IF v_promedio > 1500 THEN
        RAISE EXCEPTION 'El odometro % da un promedio de % por dia desde la ultima lectura (% el %); no es posible',
            p_nuevoodometro, v_promedio, v.kilometraje,
            to_char(coalesce(v.fechaultimoodometro, v.fechaodometroinicial, v.fechaingreso), 'YYYY-MM-DD');
    END IF;
    RETURN v_promedio;
END $$;

