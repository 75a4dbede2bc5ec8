-- Historial de vehiculos: una visita es una ficha de ingreso (area_servicio.ficha_ingreso)
-- con su orden de trabajo, sus lineas, su hoja de inspeccion y el trabajo sugerido; el diagnostico
-- son los puntos de inspeccion de la ficha con sus sintomas, hallazgos, multimedia y medidas;
-- ademas las pruebas de carretera y la validacion del VIN.

-- ---------------------------------------------------------------------------------------------
-- Ficha de ingreso: columnas que lee FichaIngreso.Function_RecuperarRegistro (leidas con getters
-- tipados, por eso sin NULL).
ALTER TABLE area_servicio.ficha_ingreso
    ADD COLUMN IF NOT EXISTS id_tipo_mantenimiento integer NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS fecha_hora_creacion timestamp NOT NULL DEFAULT now(),
    ADD COLUMN IF NOT EXISTS sucursal varchar(10) NOT NULL DEFAULT '',
    ADD COLUMN IF NOT EXISTS codigo_empleado_asesor varchar(20) NOT NULL DEFAULT '',
    ADD COLUMN IF NOT EXISTS id_tipo_espera integer NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS observaciones text NOT NULL DEFAULT '',
    ADD COLUMN IF NOT EXISTS cono varchar(10) NOT NULL DEFAULT '',
    ADD COLUMN IF NOT EXISTS fecha_hora_espectativa_promesa timestamp NOT NULL DEFAULT now(),
    ADD COLUMN IF NOT EXISTS luz_check_engine_encendida boolean NOT NULL DEFAULT false,
    ADD COLUMN IF NOT EXISTS llanta_repuesto boolean NOT NULL DEFAULT false,
    ADD COLUMN IF NOT EXISTS cantidad_de_copas boolean NOT NULL DEFAULT false,
    ADD COLUMN IF NOT EXISTS radio_funciona boolean NOT NULL DEFAULT false,
    ADD COLUMN IF NOT EXISTS aire_acondicionado_funciona boolean NOT NULL DEFAULT false,
    ADD COLUMN IF NOT EXISTS id_cliente integer NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS nulo boolean NOT NULL DEFAULT false,
    ADD COLUMN IF NOT EXISTS fecha_hora_firma_cliente_autoriza timestamp NOT NULL DEFAULT now(),
    ADD COLUMN IF NOT EXISTS ingreso_autorizado_por_cliente boolean NOT NULL DEFAULT false,
    ADD COLUMN IF NOT EXISTS control_inventario boolean NOT NULL DEFAULT false,
    ADD COLUMN IF NOT EXISTS control_calidad boolean NOT NULL DEFAULT false,
    ADD COLUMN IF NOT EXISTS lista_para_facturar boolean NOT NULL DEFAULT false,
    ADD COLUMN IF NOT EXISTS fecha_hora_firma_cliente_recibido timestamp NOT NULL DEFAULT now(),
    ADD COLUMN IF NOT EXISTS autorizacion_parcial boolean NOT NULL DEFAULT false,
    ADD COLUMN IF NOT EXISTS fecha_firma_autorizacion_parcial timestamp NOT NULL DEFAULT now(),
    ADD COLUMN IF NOT EXISTS reclamo_procede boolean NOT NULL DEFAULT false,
    ADD COLUMN IF NOT EXISTS id_ingreso_reclamo integer NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS tipo_facturacion integer NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS tipo_factura integer NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS nombre_facturacion varchar(200) NOT NULL DEFAULT '',
    ADD COLUMN IF NOT EXISTS id_tipo_pago integer NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS odometro numeric(14,2) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS unidad_odometro integer NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS codigo_empleado_control_calidad varchar(20) NOT NULL DEFAULT '',
    ADD COLUMN IF NOT EXISTS fecha_hora_control_calidad timestamp NOT NULL DEFAULT now(),
    ADD COLUMN IF NOT EXISTS codigo_empleado_invetarios varchar(20) NOT NULL DEFAULT '',
    ADD COLUMN IF NOT EXISTS fecha_hora_inventario timestamp NOT NULL DEFAULT now(),
    ADD COLUMN IF NOT EXISTS id_cita integer NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS cliente_trajo_repuestos boolean NOT NULL DEFAULT false,
    ADD COLUMN IF NOT EXISTS necesita_muestras_repuestos_externos boolean NOT NULL DEFAULT false,
    ADD COLUMN IF NOT EXISTS presupuesto_adicionales_pre_autorizado numeric(14,2) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS id_estado integer NOT NULL DEFAULT 1,
    ADD COLUMN IF NOT EXISTS tapon_combustible boolean NOT NULL DEFAULT false,
    ADD COLUMN IF NOT EXISTS prueba_carretera boolean NOT NULL DEFAULT false,
    ADD COLUMN IF NOT EXISTS id_mantenimiento_k integer NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS alfombras_completas boolean NOT NULL DEFAULT false,
    ADD COLUMN IF NOT EXISTS alfombras_observacion varchar(300) NOT NULL DEFAULT '',
    ADD COLUMN IF NOT EXISTS presupuesto_pre_aprobado numeric(14,2) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS aire_acondicionado_observacion varchar(300) NOT NULL DEFAULT '',
    ADD COLUMN IF NOT EXISTS radio_observaciones varchar(300) NOT NULL DEFAULT '',
    ADD COLUMN IF NOT EXISTS limpia_parabrisas_funciona boolean NOT NULL DEFAULT false,
    ADD COLUMN IF NOT EXISTS limpia_parabrisas_observaciones varchar(300) NOT NULL DEFAULT '',
    ADD COLUMN IF NOT EXISTS claxon_funciona boolean NOT NULL DEFAULT false,
    ADD COLUMN IF NOT EXISTS claxon_observacion varchar(300) NOT NULL DEFAULT '',
    ADD COLUMN IF NOT EXISTS fecha_diagnostico_promesa timestamp NOT NULL DEFAULT now(),
    ADD COLUMN IF NOT EXISTS fecha_diagnostico_sugerido timestamp NOT NULL DEFAULT now(),
    ADD COLUMN IF NOT EXISTS cantidad_de_copas_observacion varchar(300) NOT NULL DEFAULT '',
    ADD COLUMN IF NOT EXISTS llanta_repuesto_observacion varchar(300) NOT NULL DEFAULT '',
    ADD COLUMN IF NOT EXISTS tapon_combustible_observacion varchar(300) NOT NULL DEFAULT '',
    ADD COLUMN IF NOT EXISTS finalizada_torre boolean NOT NULL DEFAULT false,
    ADD COLUMN IF NOT EXISTS fecha_hora_promesa_diagnostico timestamp NOT NULL DEFAULT now(),
    ADD COLUMN IF NOT EXISTS fecha_hora_promesa_entrega timestamp NOT NULL DEFAULT now(),
    ADD COLUMN IF NOT EXISTS listo_facturar boolean NOT NULL DEFAULT false,
    ADD COLUMN IF NOT EXISTS listo_entregar boolean NOT NULL DEFAULT false;

-- Clientes del area de servicio (Cliente_Taller): cada uno apunta a un cliente del taller.
CREATE TABLE IF NOT EXISTS area_servicio.clientes_tipos (
    id_tipo_cliente serial PRIMARY KEY,
    descripcion     varchar(100) NOT NULL,
    nulo            boolean NOT NULL DEFAULT false
);

CREATE TABLE IF NOT EXISTS area_servicio.clientes_taller (
    id_cliente_taller  serial PRIMARY KEY,
    clienteid          varchar(20) REFERENCES taller.cliente(clienteid) ON UPDATE CASCADE,
    id_tipo_cliente    integer NOT NULL DEFAULT 0,
    cuenta_credito     varchar(20) NOT NULL DEFAULT '',
    habilitado         boolean NOT NULL DEFAULT true,
    en_lista_negra     boolean NOT NULL DEFAULT false,
    id_cliente_lealtad integer NOT NULL DEFAULT 0,
    telefono           varchar(30) NOT NULL DEFAULT '',
    correo             varchar(150) NOT NULL DEFAULT '',
    acepta_televentas  boolean NOT NULL DEFAULT false
);

CREATE OR REPLACE FUNCTION area_servicio.ft_view_clientes_taller_recupera(p_id_cliente_taller integer)
RETURNS TABLE (id_cliente_taller integer, id_tipo_cliente integer, cuenta_credito varchar, habilitado boolean,
               en_lista_negra boolean, rtn varchar, id_cliente_lealtad integer, numero_identidad varchar,
               telefono varchar, correo varchar, nombres varchar, apellidos varchar, id_cliente_taller_viejo varchar,
               es_empresa boolean, es_flota boolean, acepta_televentas boolean, sucursal varchar)
LANGUAGE sql STABLE AS $$
    SELECT ct.id_cliente_taller, ct.id_tipo_cliente, ct.cuenta_credito, ct.habilitado, ct.en_lista_negra,
           COALESCE(c.rtn, '')::varchar, ct.id_cliente_lealtad, COALESCE(c.cedula, '')::varchar,
           ct.telefono, ct.correo,
           (CASE WHEN c.es_empresa THEN COALESCE(c.nombre_empresa, '')
                 ELSE trim(COALESCE(c.nombre1, '') || ' ' || COALESCE(c.nombre2, '')) END)::varchar,
           (CASE WHEN c.es_empresa THEN '' ELSE trim(COALESCE(c.apellido1, '') || ' ' || COALESCE(c.apellido2, '')) END)::varchar,
           COALESCE(c.clienteid, '')::varchar, c.es_empresa, c.es_flota, ct.acepta_televentas, COALESCE(c.sucursal, '')::varchar
      FROM area_servicio.clientes_taller ct
      JOIN taller.cliente c ON c.clienteid = ct.clienteid
     WHERE ct.id_cliente_taller = p_id_cliente_taller;
$$;

-- Asesores de servicio, tipos de espera y mantenimientos por kilometraje de la ficha.
CREATE TABLE IF NOT EXISTS area_servicio.asesores (
    codigo_empleado varchar(20) PRIMARY KEY,
    nombre          varchar(100) NOT NULL,
    apellidos       varchar(100) NOT NULL DEFAULT '',
    permisos_torre  boolean NOT NULL DEFAULT false,
    habilitado      boolean NOT NULL DEFAULT true,
    codigo_vendedor varchar(20) NOT NULL DEFAULT ''
);

CREATE TABLE IF NOT EXISTS area_servicio.ficha_ingreso_tipo_espera (
    id_tipo_espera integer PRIMARY KEY,
    descripcion    varchar(100) NOT NULL,
    nulo           boolean NOT NULL DEFAULT false
);

CREATE TABLE IF NOT EXISTS area_servicio.mant_k_configuracion (
    id_mantenimiento_k    integer PRIMARY KEY,
    descripcion           varchar(100) NOT NULL,
    valor                 numeric(14,2) NOT NULL DEFAULT 0,
    tasa_kilometraje      integer NOT NULL DEFAULT 0,
    activo                boolean NOT NULL DEFAULT true,
    numero_meses_promedio integer NOT NULL DEFAULT 0,
    id_nivel_tecnico      integer NOT NULL DEFAULT 0,
    id_tipo_aplicacion    integer NOT NULL DEFAULT 0,
    leyenda               varchar(100) NOT NULL DEFAULT ''
);

CREATE TABLE IF NOT EXISTS taller_conf.asesor_cotizador (
    codigo_asesor    varchar(20) NOT NULL,
    codigo_cotizador varchar(20) NOT NULL,
    PRIMARY KEY (codigo_asesor, codigo_cotizador)
);

-- Direcciones de los reportes web de la ficha (el id de la ficha se agrega al final).
CREATE TABLE IF NOT EXISTS area_servicio.configuracion_reportes_web (
    id                    serial PRIMARY KEY,
    url_reporte_diagnostico varchar(300) NOT NULL,
    url_reporte_ingreso     varchar(300) NOT NULL
);

CREATE OR REPLACE FUNCTION area_servicio.ft_devuelve_url_reportes_taller()
RETURNS TABLE (url_reporte_diagnostico varchar, url_reporte_ingreso varchar)
LANGUAGE sql STABLE AS $$
    SELECT url_reporte_diagnostico, url_reporte_ingreso FROM area_servicio.configuracion_reportes_web ORDER BY id;
$$;

-- ---------------------------------------------------------------------------------------------
-- Vehiculo: encabezado, logo de la marca y lectura por id (Core.Clases.Taller.Vehiculos_Taller).
CREATE TABLE IF NOT EXISTS taller_conf.marcas_logo (
    marcaid   integer PRIMARY KEY REFERENCES taller.marca(marcaid),
    ubicacion varchar(300) NOT NULL
);

CREATE OR REPLACE FUNCTION taller_conf.ft_devuelve_ubicacion_logo_marca_v2(p_id_vehiculo integer)
RETURNS varchar LANGUAGE sql STABLE AS $$
    SELECT ml.ubicacion
      FROM taller.vehiculo v
      JOIN taller.especificacion e ON e.especificacionid = v.especificacionid
      JOIN taller.modelo mo ON mo.modeloid = e.modeloid
      JOIN taller_conf.marcas_logo ml ON ml.marcaid = mo.marcaid
     WHERE v.vehiculoid = p_id_vehiculo;
$$;

CREATE OR REPLACE FUNCTION area_servicio.ft_descripcion_vehiculo(p_id_vehiculo integer)
RETURNS varchar LANGUAGE sql STABLE AS $$
    SELECT COALESCE(NULLIF(trim(COALESCE(ma.marca, '') || ' ' || COALESCE(mo.modelo, '') || ' ' || COALESCE(mo.anio::varchar, '')), ''),
                    e.descripcion, 'Vehículo ' || v.vehiculoid)::varchar
      FROM taller.vehiculo v
      LEFT JOIN taller.especificacion e ON e.especificacionid = v.especificacionid
      LEFT JOIN taller.modelo mo ON mo.modeloid = e.modeloid
      LEFT JOIN taller.marca ma ON ma.marcaid = mo.marcaid
     WHERE v.vehiculoid = p_id_vehiculo;
$$;

CREATE OR REPLACE FUNCTION area_servicio.ft_view_vehiculos_taller_recuperar_by_id_vehiculo(p_id_vehiculo integer)
RETURNS TABLE (descripcion varchar, id_vehiculo integer, id_especificacion integer, placa varchar, odometro double precision,
               color varchar, id_duenio integer, vin_original varchar, numero_llanta varchar, unidad_odometro varchar,
               numero_unidad varchar, vin_galnelin varchar, es_placa_extranjera boolean, id_pais_placa integer,
               id_color integer, id_tipo_vehiculo_inspeccionar integer)
LANGUAGE sql STABLE AS $$
    SELECT area_servicio.ft_descripcion_vehiculo(v.vehiculoid), v.vehiculoid, COALESCE(v.especificacionid, 0),
           COALESCE(v.placa, '')::varchar, v.kilometraje::double precision, COALESCE(v.color, '')::varchar,
           COALESCE((SELECT ct.id_cliente_taller FROM area_servicio.clientes_taller ct WHERE ct.clienteid = v.clienteid LIMIT 1), 0),
           COALESCE(v.vin, '')::varchar, COALESCE(v.numerollanta, '')::varchar, v.tipo_odometro::varchar,
           COALESCE(v.numero_unidad, '')::varchar, COALESCE(v.vin, '')::varchar, false, 0, 0, 0
      FROM taller.vehiculo v
     WHERE v.vehiculoid = p_id_vehiculo;
$$;

CREATE OR REPLACE FUNCTION area_servicio.ft_view_historial_encabezado_vehiculo(p_id_vehiculo integer)
RETURNS TABLE (descripcion varchar, placa varchar, vin varchar, cliente varchar, odometro varchar,
               ultima_visita timestamp, asesor varchar)
LANGUAGE sql STABLE AS $$
    SELECT area_servicio.ft_descripcion_vehiculo(v.vehiculoid), COALESCE(v.placa, '')::varchar, COALESCE(v.vin, '')::varchar,
           (CASE WHEN c.es_empresa THEN COALESCE(c.nombre_empresa, '')
                 ELSE trim(COALESCE(c.nombre1, '') || ' ' || COALESCE(c.apellido1, '')) END)::varchar,
           (to_char(v.kilometraje, 'FM999,999,990') || ' ' || v.tipo_odometro)::varchar,
           u.fecha,
           COALESCE(u.asesor, '')::varchar
      FROM taller.vehiculo v
      LEFT JOIN taller.cliente c ON c.clienteid = v.clienteid
      LEFT JOIN LATERAL (
            SELECT fi.fecha_hora_creacion AS fecha,
                   (SELECT trim(a.nombre || ' ' || a.apellidos) FROM area_servicio.asesores a
                     WHERE a.codigo_empleado = fi.codigo_empleado_asesor) AS asesor
              FROM area_servicio.ficha_ingreso fi
             WHERE fi.id_vehiculo = v.vehiculoid AND NOT fi.nula
             ORDER BY fi.fecha_hora_creacion DESC LIMIT 1) u ON true
     WHERE v.vehiculoid = p_id_vehiculo;
$$;

-- Visitas del vehiculo: sus fichas de ingreso con la orden de trabajo, la mas reciente primero.
CREATE OR REPLACE FUNCTION area_servicio.ft_view_historial_visitas(p_id_vehiculo integer)
RETURNS TABLE (id_ficha_ingreso integer, id_vehiculo integer, numero_orden integer, fecha timestamp, sucursal varchar,
               odometro numeric, asesor varchar, estado varchar, total numeric)
LANGUAGE sql STABLE AS $$
    SELECT fi.id_ficha_ingreso, fi.id_vehiculo, COALESCE(fi.id_ordentrabajo, 0), fi.fecha_hora_creacion,
           COALESCE(NULLIF(fi.sucursal, ''), ot.sucursal, '')::varchar,
           (CASE WHEN fi.odometro > 0 THEN fi.odometro ELSE COALESCE(ot.kilometraje, 0) END)::numeric,
           COALESCE((SELECT trim(a.nombre || ' ' || a.apellidos) FROM area_servicio.asesores a
                      WHERE a.codigo_empleado = fi.codigo_empleado_asesor), fi.codigo_empleado_asesor)::varchar,
           COALESCE((SELECT e.descripcion FROM taller.estado e WHERE e.estadoid = ot.estado), ot.estado::varchar, '')::varchar,
           COALESCE((SELECT sum(d.cantidad * d.precio - d.descuento) FROM taller.ordentrabajodetalle d
                      WHERE d.ordentrabajoid = fi.id_ordentrabajo), 0)::numeric
      FROM area_servicio.ficha_ingreso fi
      LEFT JOIN taller.ordentrabajo ot ON ot.ordentrabajoid = fi.id_ordentrabajo
     WHERE fi.id_vehiculo = p_id_vehiculo AND NOT fi.nula
     ORDER BY fi.fecha_hora_creacion DESC, fi.id_ficha_ingreso DESC;
$$;

-- ---------------------------------------------------------------------------------------------
-- Puntos de inspeccion de la ficha (diagnostico), con sus sintomas, hallazgos, multimedia y medidas.
CREATE TABLE IF NOT EXISTS area_servicio.inspeccion_puntos_ficha (
    id_punto_inspeccion_ficha serial PRIMARY KEY,
    id_ficha_ingreso          integer NOT NULL REFERENCES area_servicio.ficha_ingreso(id_ficha_ingreso) ON DELETE CASCADE,
    descripcion               varchar(200) NOT NULL,
    sistema                   varchar(100) NOT NULL DEFAULT '',
    cantidad                  numeric(12,2) NOT NULL DEFAULT 1,
    id_estado                 integer NOT NULL DEFAULT 1,
    estado                    varchar(50) NOT NULL DEFAULT 'PENDIENTE',
    prioridad                 integer NOT NULL DEFAULT 3,
    aprobo                    boolean NOT NULL DEFAULT false,
    moa                       boolean NOT NULL DEFAULT false,
    codigo_tecnico            varchar(20) NOT NULL DEFAULT '',
    nombre_tecnico            varchar(150) NOT NULL DEFAULT ''
);

CREATE TABLE IF NOT EXISTS area_servicio.inspeccion_puntos_ficha_sintomas (
    id_punto_inspeccion_ficha integer NOT NULL REFERENCES area_servicio.inspeccion_puntos_ficha(id_punto_inspeccion_ficha) ON DELETE CASCADE,
    sintomaid                 integer NOT NULL REFERENCES taller.sintoma(sintomaid),
    PRIMARY KEY (id_punto_inspeccion_ficha, sintomaid)
);

CREATE TABLE IF NOT EXISTS area_servicio.inspeccion_puntos_ficha_razones (
    id_hallazgo               serial PRIMARY KEY,
    id_punto_inspeccion_ficha integer NOT NULL REFERENCES area_servicio.inspeccion_puntos_ficha(id_punto_inspeccion_ficha) ON DELETE CASCADE,
    hallazgo                  varchar(300) NOT NULL,
    recomendacion             varchar(300) NOT NULL DEFAULT ''
);

-- id_tipo_multimedia: 1 foto, 2 video, 3 audio.
CREATE TABLE IF NOT EXISTS area_servicio.inspeccion_puntos_ficha_multimedia (
    id_multimedia             serial PRIMARY KEY,
    id_punto_inspeccion_ficha integer NOT NULL REFERENCES area_servicio.inspeccion_puntos_ficha(id_punto_inspeccion_ficha) ON DELETE CASCADE,
    id_tipo_multimedia        integer NOT NULL,
    formato                   varchar(10) NOT NULL,
    ubicacion                 varchar(400) NOT NULL,
    fecha_registro            timestamp NOT NULL DEFAULT now()
);

-- tipo_nominal: RANGO, MIN, MAX, AMPERIOS ARRANQUE EN FRIO.
CREATE TABLE IF NOT EXISTS area_servicio.inspeccion_puntos_ficha_medidas (
    id_medida                 serial PRIMARY KEY,
    id_punto_inspeccion_ficha integer NOT NULL REFERENCES area_servicio.inspeccion_puntos_ficha(id_punto_inspeccion_ficha) ON DELETE CASCADE,
    nombre_medida             varchar(100) NOT NULL,
    valor_medida              varchar(50),
    unidad                    varchar(30) NOT NULL DEFAULT '',
    nominal                   varchar(50) NOT NULL DEFAULT '',
    valor_nominal             varchar(50) NOT NULL DEFAULT '',
    tiene_nominal             boolean NOT NULL DEFAULT false,
    tipo_nominal              varchar(40) NOT NULL DEFAULT 'RANGO',
    mascara                   varchar(20),
    rango_desde               double precision NOT NULL DEFAULT 0,
    rango_hasta               double precision NOT NULL DEFAULT 0,
    fecha_captura             timestamp
);

-- Carpeta donde se guardan las fotos y videos de los puntos (la de esta maquina).
CREATE TABLE IF NOT EXISTS area_servicio.configuracion_multimedia (
    id         integer PRIMARY KEY DEFAULT 1,
    directorio varchar(300) NOT NULL
);

CREATE OR REPLACE FUNCTION area_servicio.ft_devuelve_directorio_multimedia()
RETURNS varchar LANGUAGE sql STABLE AS $$
    SELECT directorio FROM area_servicio.configuracion_multimedia ORDER BY id LIMIT 1;
$$;

CREATE OR REPLACE FUNCTION area_servicio.ft_view_historial_diagnostico_realizado(p_id_ficha_ingreso integer, p_agrupacion integer)
RETURNS TABLE (cantidad numeric, descripcion varchar, estado varchar, hallazgo varchar, sintoma varchar, aprobo boolean,
               agrupacion_prioridad varchar, agrupacion_sintoma varchar, agrupacion_sistema varchar, prioridad integer,
               agrupacion_tecnico varchar, id_inspeccion integer, moa boolean, multimedia boolean)
LANGUAGE sql STABLE AS $$
    SELECT p.cantidad, p.descripcion, p.estado,
           COALESCE((SELECT string_agg(r.hallazgo, ', ' ORDER BY r.id_hallazgo) FROM area_servicio.inspeccion_puntos_ficha_razones r
                      WHERE r.id_punto_inspeccion_ficha = p.id_punto_inspeccion_ficha), '')::varchar,
           COALESCE((SELECT string_agg(s.descripcion, ', ' ORDER BY s.descripcion) FROM area_servicio.inspeccion_puntos_ficha_sintomas ps
                      JOIN taller.sintoma s ON s.sintomaid = ps.sintomaid
                      WHERE ps.id_punto_inspeccion_ficha = p.id_punto_inspeccion_ficha), '')::varchar,
           p.aprobo,
           ('PRIORIDAD ' || p.prioridad)::varchar,
           COALESCE((SELECT min(s.descripcion) FROM area_servicio.inspeccion_puntos_ficha_sintomas ps
                      JOIN taller.sintoma s ON s.sintomaid = ps.sintomaid
                      WHERE ps.id_punto_inspeccion_ficha = p.id_punto_inspeccion_ficha), 'SIN SINTOMA')::varchar,
           p.sistema, p.prioridad, p.nombre_tecnico::varchar, p.id_punto_inspeccion_ficha, p.moa,
           EXISTS (SELECT 1 FROM area_servicio.inspeccion_puntos_ficha_multimedia m
                    WHERE m.id_punto_inspeccion_ficha = p.id_punto_inspeccion_ficha)
      FROM area_servicio.inspeccion_puntos_ficha p
     WHERE p.id_ficha_ingreso = p_id_ficha_ingreso
     ORDER BY CASE p_agrupacion WHEN 1 THEN p.prioridad::varchar WHEN 2 THEN p.nombre_tecnico ELSE p.sistema END,
              p.id_punto_inspeccion_ficha;
$$;

CREATE OR REPLACE FUNCTION area_servicio.ft_proc_devuelve_inspeccion_puntos_sintomas(p_id_punto_inspeccion_ficha integer)
RETURNS TABLE (id_sintomas integer, sintomas varchar)
LANGUAGE sql STABLE AS $$
    SELECT s.sintomaid, s.descripcion
      FROM area_servicio.inspeccion_puntos_ficha_sintomas ps
      JOIN taller.sintoma s ON s.sintomaid = ps.sintomaid
     WHERE ps.id_punto_inspeccion_ficha = p_id_punto_inspeccion_ficha;
$$;

CREATE OR REPLACE FUNCTION area_servicio.ft_proc_devuelve_inspeccion_puntos_razones(p_id_punto_inspeccion_ficha integer)
RETURNS TABLE (id_hallazgos integer, hallazgos varchar, recomendacion varchar)
LANGUAGE sql STABLE AS $$
    SELECT r.id_hallazgo, r.hallazgo, r.recomendacion
      FROM area_servicio.inspeccion_puntos_ficha_razones r
     WHERE r.id_punto_inspeccion_ficha = p_id_punto_inspeccion_ficha;
$$;

-- Un registro por archivo del punto; el tipo 4 avisa que el punto tiene medidas.
CREATE OR REPLACE FUNCTION area_servicio.ft_proc_verfica_multimedia_inspeccion_punto(p_id_punto_isnpeccion_ficha integer)
RETURNS TABLE (id_tipo_multimedia integer, ubicacion varchar)
LANGUAGE sql STABLE AS $$
    SELECT m.id_tipo_multimedia, m.ubicacion
      FROM area_servicio.inspeccion_puntos_ficha_multimedia m
     WHERE m.id_punto_inspeccion_ficha = p_id_punto_isnpeccion_ficha
    UNION ALL
    SELECT 4, ''::varchar
     WHERE EXISTS (SELECT 1 FROM area_servicio.inspeccion_puntos_ficha_medidas md
                    WHERE md.id_punto_inspeccion_ficha = p_id_punto_isnpeccion_ficha)
    ORDER BY 1;
$$;

-- Registra un archivo del punto y devuelve la ruta completa donde debe quedar (un nombre nuevo: el
-- programa copia sin sobrescribir). La carpeta es la configurada en la base de datos; sin
-- configuracion, la que envia el programa.
CREATE OR REPLACE FUNCTION area_servicio.ft_mant_registrar_puntos_inspeccion_multimedia(
    p_tipo_archivo integer, p_id_punto_inspeccion_ficha integer, p_formato_archivo varchar, p_ubicacion_multimedia varchar)
RETURNS TABLE (ubicacion varchar)
LANGUAGE plpgsql AS $$
DECLARE
    v_directorio varchar;
    v_id integer;
    v_ruta varchar;
BEGIN
    IF NOT EXISTS (SELECT 1 FROM area_servicio.inspeccion_puntos_ficha WHERE id_punto_inspeccion_ficha = p_id_punto_inspeccion_ficha) THEN
        RAISE EXCEPTION 'El punto de inspeccion % no existe', p_id_punto_inspeccion_ficha;
    END IF;
    v_directorio := COALESCE(area_servicio.ft_devuelve_directorio_multimedia(), p_ubicacion_multimedia);
    INSERT INTO area_servicio.inspeccion_puntos_ficha_multimedia (id_punto_inspeccion_ficha, id_tipo_multimedia, formato, ubicacion)
    VALUES (p_id_punto_inspeccion_ficha, p_tipo_archivo, p_formato_archivo, '')
    RETURNING id_multimedia INTO v_id;
    v_ruta := rtrim(v_directorio, '/\') || (CASE WHEN position('\' IN v_directorio) > 0 THEN '\' ELSE '/' END)
              || 'PUNTO_' || p_id_punto_inspeccion_ficha || '_' || p_tipo_archivo || '_' || v_id
              || '_' || to_char(clock_timestamp(), 'YYYYMMDDHH24MISSMS') || p_formato_archivo;
    UPDATE area_servicio.inspeccion_puntos_ficha_multimedia SET ubicacion = v_ruta WHERE id_multimedia = v_id;
    RETURN QUERY SELECT v_ruta;
END;
$$;

CREATE OR REPLACE FUNCTION area_servicio.ft_proc_devuelve_medidas_punto_inspeccion(p_id_punto_inspeccion_ficha integer)
RETURNS TABLE (id_punto_inspeccion integer, nombre_medida varchar, valor_medida varchar, unidad varchar, nominal varchar,
               valor_nominal varchar, id_medida integer, tiene_nominal boolean, tipo_nominal varchar, mascara varchar,
               rango_desde double precision, rango_hasta double precision)
LANGUAGE sql STABLE AS $$
    SELECT m.id_punto_inspeccion_ficha, m.nombre_medida, m.valor_medida, m.unidad, m.nominal, m.valor_nominal, m.id_medida,
           m.tiene_nominal, m.tipo_nominal, m.mascara, m.rango_desde, m.rango_hasta
      FROM area_servicio.inspeccion_puntos_ficha_medidas m
     WHERE m.id_punto_inspeccion_ficha = p_id_punto_inspeccion_ficha
     ORDER BY m.id_medida;
$$;

-- Guarda el valor leido de una medida; devuelve si todas las medidas del punto ya tienen valor.
CREATE OR REPLACE FUNCTION area_servicio.ft_proc_guardar_medida_punto_inspeccion(p_id_medida integer, p_valor varchar, p_valor_nominal varchar)
RETURNS boolean LANGUAGE plpgsql AS $$
DECLARE
    v_punto integer;
BEGIN
    UPDATE area_servicio.inspeccion_puntos_ficha_medidas
       SET valor_medida = NULLIF(p_valor, ''),
           valor_nominal = COALESCE(p_valor_nominal, valor_nominal),
           fecha_captura = now()
     WHERE id_medida = p_id_medida
    RETURNING id_punto_inspeccion_ficha INTO v_punto;
    IF v_punto IS NULL THEN
        RAISE EXCEPTION 'La medida % no existe', p_id_medida;
    END IF;
    RETURN NOT EXISTS (SELECT 1 FROM area_servicio.inspeccion_puntos_ficha_medidas
                        WHERE id_punto_inspeccion_ficha = v_punto AND valor_medida IS NULL);
END;
$$;

CREATE OR REPLACE FUNCTION area_servicio.ft_proc_insert_inspeccion_puntos_medidas_rangos(p_rangodesde varchar, p_rangohasta varchar, p_id_medida integer)
RETURNS boolean LANGUAGE plpgsql AS $$
BEGIN
    UPDATE area_servicio.inspeccion_puntos_ficha_medidas
       SET rango_desde = p_rangodesde::double precision,
           rango_hasta = p_rangohasta::double precision,
           valor_nominal = p_rangodesde || ' - ' || p_rangohasta
     WHERE id_medida = p_id_medida;
    RETURN FOUND;
END;
$$;

-- ---------------------------------------------------------------------------------------------
-- Sintomas presentados por el cliente (hoja de inspeccion de la orden) y observaciones de la ficha.
CREATE OR REPLACE FUNCTION area_servicio.ft_view_historial_sintomas(p_id_ficha_ingreso integer)
RETURNS TABLE (sintoma varchar, es_prioridad boolean)
LANGUAGE sql STABLE AS $$
    SELECT s.descripcion, EXISTS (SELECT 1 FROM area_servicio.inspeccion_puntos_ficha_sintomas ps
                                    JOIN area_servicio.inspeccion_puntos_ficha p ON p.id_punto_inspeccion_ficha = ps.id_punto_inspeccion_ficha
                                   WHERE p.id_ficha_ingreso = fi.id_ficha_ingreso AND ps.sintomaid = s.sintomaid AND p.prioridad = 1)
      FROM area_servicio.ficha_ingreso fi
      JOIN taller.hojainspeccion h ON h.ordentrabajoid = fi.id_ordentrabajo
      JOIN taller.t_hojainspeccion_sintoma hs ON hs.hojainspeccionid = h.hojainspeccionid
      JOIN taller.sintoma s ON s.sintomaid = hs.sintomaid
     WHERE fi.id_ficha_ingreso = p_id_ficha_ingreso
     ORDER BY s.descripcion;
$$;

CREATE OR REPLACE FUNCTION area_servicio.ft_proc_devuelve_observacion_de_ficha(p_id_ficha_ingreso integer)
RETURNS text LANGUAGE sql STABLE AS $$
    SELECT COALESCE((SELECT observaciones FROM area_servicio.ficha_ingreso WHERE id_ficha_ingreso = p_id_ficha_ingreso), '');
$$;

-- Servicios que el cliente aprobo en el ingreso (servicios de la hoja de inspeccion).
CREATE OR REPLACE FUNCTION area_servicio.ft_view_historial_servicios_aprobados_por_cliente(p_id_ficha_ingreso integer)
RETURNS TABLE (prioridad varchar, cantidad numeric, descripcion varchar)
LANGUAGE sql STABLE AS $$
    SELECT 'SERVICIO'::varchar, hs.cantidades, s.descripcion
      FROM area_servicio.ficha_ingreso fi
      JOIN taller.hojainspeccion h ON h.ordentrabajoid = fi.id_ordentrabajo
      JOIN taller.t_hojainspeccion_servicio hs ON hs.hojainspeccionid = h.hojainspeccionid
      JOIN taller.servicio s ON s.servicioid = hs.servicioid
     WHERE fi.id_ficha_ingreso = p_id_ficha_ingreso
     ORDER BY s.descripcion;
$$;

-- ---------------------------------------------------------------------------------------------
-- Trabajos autorizados y no autorizados: el trabajo sugerido de la orden de la ficha. Las partes
-- (servicio = false) se agrupan por codigo; la mano de obra (servicio = true) cuelga de la parte
-- por codigoproducto_padre; el punto de inspeccion da sistema, tecnico, sintoma y prioridad.
ALTER TABLE taller.trabajosugerido
    ADD COLUMN IF NOT EXISTS codigoproducto_padre varchar(30),
    ADD COLUMN IF NOT EXISTS id_punto_inspeccion_ficha integer;

CREATE OR REPLACE FUNCTION area_servicio.ft_trabajos_sugeridos_ficha(p_id_ficha_ingreso integer, p_autorizado boolean)
RETURNS TABLE (codigoproducto varchar, cantidad numeric, descripcion_sistema varchar, valor_partes numeric, mano_obra numeric,
               subtotal numeric, grupo_sistema varchar, nombre_tecnico varchar, descripcion_sintoma varchar, descripcion_prioridad varchar)
LANGUAGE sql STABLE AS $$
    WITH partes AS (
        SELECT ts.codigoproducto, sum(CASE WHEN p_autorizado THEN ts.cantidadautorizada ELSE ts.cantidadsugerida END) AS cantidad,
               min(ts.descripcion) AS descripcion,
               sum((CASE WHEN p_autorizado THEN ts.cantidadautorizada ELSE ts.cantidadsugerida END) * ts.precio - ts.descuento) AS valor,
               min(ts.id_punto_inspeccion_ficha) AS id_punto, min(ts.ordentrabajoid) AS ordentrabajoid
          FROM area_servicio.ficha_ingreso fi
          JOIN taller.trabajosugerido ts ON ts.ordentrabajoid = fi.id_ordentrabajo
         WHERE fi.id_ficha_ingreso = p_id_ficha_ingreso AND NOT ts.servicio AND NOT ts.cancelado AND ts.autorizado = p_autorizado
         GROUP BY ts.codigoproducto)
    SELECT pa.codigoproducto, pa.cantidad, pa.descripcion, pa.valor,
           COALESCE(mo.total, 0), pa.valor + COALESCE(mo.total, 0),
           COALESCE(NULLIF(p.sistema, ''), 'SIN SISTEMA')::varchar, COALESCE(NULLIF(p.nombre_tecnico, ''), 'SIN TECNICO')::varchar,
           COALESCE((SELECT min(s.descripcion) FROM area_servicio.inspeccion_puntos_ficha_sintomas ps
                      JOIN taller.sintoma s ON s.sintomaid = ps.sintomaid
                      WHERE ps.id_punto_inspeccion_ficha = p.id_punto_inspeccion_ficha), 'SIN SINTOMA')::varchar,
           ('PRIORIDAD ' || COALESCE(p.prioridad, 3))::varchar
      FROM partes pa
      LEFT JOIN area_servicio.inspeccion_puntos_ficha p ON p.id_punto_inspeccion_ficha = pa.id_punto
      LEFT JOIN LATERAL (
            SELECT sum((CASE WHEN p_autorizado THEN m.cantidadautorizada ELSE m.cantidadsugerida END) * m.precio - m.descuento) AS total
              FROM taller.trabajosugerido m
             WHERE m.ordentrabajoid = pa.ordentrabajoid AND m.servicio AND NOT m.cancelado
               AND m.autorizado = p_autorizado AND m.codigoproducto_padre = pa.codigoproducto) mo ON true
     ORDER BY pa.codigoproducto;
$$;

CREATE OR REPLACE FUNCTION area_servicio.ft_mano_obra_sugerida_ficha(p_id_ficha_ingreso integer, p_autorizado boolean)
RETURNS TABLE (codigoproducto varchar, codigo_mano_obra varchar, descripcion_mano_obra varchar, cantidad numeric,
               valor_parte numeric, mano_obra numeric, subtotal numeric)
LANGUAGE sql STABLE AS $$
    SELECT m.codigoproducto_padre, m.codigoproducto, m.descripcion,
           (CASE WHEN p_autorizado THEN m.cantidadautorizada ELSE m.cantidadsugerida END),
           0::numeric,
           (CASE WHEN p_autorizado THEN m.cantidadautorizada ELSE m.cantidadsugerida END) * m.precio - m.descuento,
           (CASE WHEN p_autorizado THEN m.cantidadautorizada ELSE m.cantidadsugerida END) * m.precio - m.descuento
      FROM area_servicio.ficha_ingreso fi
      JOIN taller.trabajosugerido m ON m.ordentrabajoid = fi.id_ordentrabajo
     WHERE fi.id_ficha_ingreso = p_id_ficha_ingreso AND m.servicio AND NOT m.cancelado AND m.autorizado = p_autorizado
       AND m.codigoproducto_padre IS NOT NULL
     ORDER BY m.trabajosugeridoid;
$$;

CREATE OR REPLACE FUNCTION area_servicio.ft_view_historial_trabajos_autorizados_v2(p_id_ficha_ingreso integer, p_agrupacion integer)
RETURNS TABLE (codigoproducto varchar, cantidad numeric, descripcion_sistema varchar, valor_partes numeric, mano_obra numeric,
               subtotal numeric, grupo_sistema varchar, nombre_tecnico varchar, descripcion_sintoma varchar, descripcion_prioridad varchar)
LANGUAGE sql STABLE AS $$
    SELECT * FROM area_servicio.ft_trabajos_sugeridos_ficha(p_id_ficha_ingreso, true);
$$;

CREATE OR REPLACE FUNCTION area_servicio.ft_view_detalle_mano_obra_trabajo_autorizado_v2(p_id_ficha_ingreso integer)
RETURNS TABLE (codigoproducto varchar, codigo_mano_obra varchar, descripcion_mano_obra varchar, cantidad numeric,
               valor_parte numeric, mano_obra numeric, subtotal numeric)
LANGUAGE sql STABLE AS $$
    SELECT * FROM area_servicio.ft_mano_obra_sugerida_ficha(p_id_ficha_ingreso, true);
$$;

CREATE OR REPLACE FUNCTION area_servicio.ft_view_historial_trabajos_no_autorizados_v2(p_id_ficha_ingreso integer, p_agrupacion integer)
RETURNS TABLE (cantidad numeric, descripcion_sistema varchar, descripcion_prioridad varchar, valor_partes numeric, mano_obra numeric,
               subtotal numeric, descripcion_sintoma varchar, grupo_sistema varchar, nombre_tecnico varchar, codigoproducto varchar)
LANGUAGE sql STABLE AS $$
    SELECT t.cantidad, t.descripcion_sistema, t.descripcion_prioridad, t.valor_partes, t.mano_obra, t.subtotal,
           t.descripcion_sintoma, t.grupo_sistema, t.nombre_tecnico, t.codigoproducto
      FROM area_servicio.ft_trabajos_sugeridos_ficha(p_id_ficha_ingreso, false) t;
$$;

CREATE OR REPLACE FUNCTION area_servicio.ft_view_detalle_mano_obra_no_autorizada(p_id_ficha_ingreso integer)
RETURNS TABLE (codigoproductod varchar, codigo_mano_obrad varchar, descripcion_mano_obrad varchar, cantidadd numeric,
               valor_parted numeric, mano_obrad numeric, subtotald numeric)
LANGUAGE sql STABLE AS $$
    SELECT * FROM area_servicio.ft_mano_obra_sugerida_ficha(p_id_ficha_ingreso, false);
$$;

-- ---------------------------------------------------------------------------------------------
-- Pruebas de carretera: una solicitud por prueba de una ficha, con los sintomas a verificar
-- (si/no, accion a tomar) y los hallazgos de cada sintoma.
CREATE TABLE IF NOT EXISTS area_servicio.notificaciones_prueba_carretera (
    id_notificacion serial PRIMARY KEY,
    id_solicitud    integer NOT NULL,
    liberada        boolean NOT NULL DEFAULT false,
    fecha_liberada  timestamp
);

CREATE TABLE IF NOT EXISTS area_servicio.solicitud_prueba_carretera (
    id_solicitud     serial PRIMARY KEY,
    id_ficha_ingreso integer NOT NULL REFERENCES area_servicio.ficha_ingreso(id_ficha_ingreso) ON DELETE CASCADE,
    fecha            timestamp NOT NULL DEFAULT now(),
    codigo_probador  varchar(20) NOT NULL DEFAULT '',
    id_notificacion  integer NOT NULL DEFAULT 0
);

-- tipo_accion: 1 reasignar el tecnico, 2 abrir una reasignacion (ficha id_ficha_reasignacion).
CREATE TABLE IF NOT EXISTS area_servicio.solicitud_prueba_carretera_sintomas (
    id_solicitud          integer NOT NULL REFERENCES area_servicio.solicitud_prueba_carretera(id_solicitud) ON DELETE CASCADE,
    id_sintoma            integer NOT NULL REFERENCES taller.sintoma(sintomaid),
    mecanicoid            integer REFERENCES taller.mecanico(mecanicoid),
    si                    boolean NOT NULL DEFAULT false,
    no                    boolean NOT NULL DEFAULT false,
    es_prioridad          boolean NOT NULL DEFAULT false,
    tipo_accion           integer NOT NULL DEFAULT 0,
    estado_accion         boolean NOT NULL DEFAULT true,
    id_ficha_reasignacion integer NOT NULL DEFAULT 0,
    observaciones         varchar(300) NOT NULL DEFAULT '',
    PRIMARY KEY (id_solicitud, id_sintoma)
);

CREATE TABLE IF NOT EXISTS area_servicio.solicitud_prueba_carretera_hallazgos (
    id_hallazgo  serial PRIMARY KEY,
    id_solicitud integer NOT NULL,
    id_sintoma   integer NOT NULL,
    descripcion  varchar(300) NOT NULL,
    si           boolean NOT NULL DEFAULT false,
    no           boolean NOT NULL DEFAULT false,
    FOREIGN KEY (id_solicitud, id_sintoma) REFERENCES area_servicio.solicitud_prueba_carretera_sintomas(id_solicitud, id_sintoma) ON DELETE CASCADE
);

CREATE OR REPLACE FUNCTION area_servicio.ft_proc_devuelve_ultima_solicitud_prueba(p_id_ficha_ingreso integer)
RETURNS TABLE (id_solicitud integer, id_notificacion integer)
LANGUAGE sql STABLE AS $$
    SELECT s.id_solicitud, s.id_notificacion FROM area_servicio.solicitud_prueba_carretera s
     WHERE s.id_ficha_ingreso = p_id_ficha_ingreso ORDER BY s.fecha DESC, s.id_solicitud DESC LIMIT 1;
$$;

CREATE OR REPLACE FUNCTION area_servicio.ft_proc_devuelve_vehiculo_from_solicutud_prueba(p_id_solicitud integer)
RETURNS TABLE (cono varchar, vehiculo varchar)
LANGUAGE sql STABLE AS $$
    SELECT fi.cono, (area_servicio.ft_descripcion_vehiculo(fi.id_vehiculo) || ' ' || COALESCE(v.placa, ''))::varchar
      FROM area_servicio.solicitud_prueba_carretera s
      JOIN area_servicio.ficha_ingreso fi ON fi.id_ficha_ingreso = s.id_ficha_ingreso
      LEFT JOIN taller.vehiculo v ON v.vehiculoid = fi.id_vehiculo
     WHERE s.id_solicitud = p_id_solicitud;
$$;

CREATE OR REPLACE FUNCTION area_servicio.ft_proc_devuelve_sintomas_solicitud(p_id_solicitud integer)
RETURNS TABLE (id_solicitud integer, id_sintoma integer, descripcion_sintoma varchar, nombre_tecnico varchar, cono_actual varchar,
               si boolean, no boolean, es_prioridad boolean, descripcion_accion varchar, tipo_accion integer,
               estado_accion boolean, id_ficha_reasignacion integer, observaciones varchar)
LANGUAGE sql STABLE AS $$
    SELECT ss.id_solicitud, ss.id_sintoma, s.descripcion,
           COALESCE(trim(m.nombre || ' ' || COALESCE(m.apellido, '')), '')::varchar, fi.cono,
           ss.si, ss.no, ss.es_prioridad,
           (CASE ss.tipo_accion WHEN 1 THEN 'REASIGNAR TECNICO' WHEN 2 THEN 'ABRIR REASIGNACION' ELSE '' END)::varchar,
           ss.tipo_accion, ss.estado_accion, ss.id_ficha_reasignacion, ss.observaciones
      FROM area_servicio.solicitud_prueba_carretera_sintomas ss
      JOIN area_servicio.solicitud_prueba_carretera sp ON sp.id_solicitud = ss.id_solicitud
      JOIN area_servicio.ficha_ingreso fi ON fi.id_ficha_ingreso = sp.id_ficha_ingreso
      JOIN taller.sintoma s ON s.sintomaid = ss.id_sintoma
      LEFT JOIN taller.mecanico m ON m.mecanicoid = ss.mecanicoid
     WHERE ss.id_solicitud = p_id_solicitud
     ORDER BY ss.es_prioridad DESC, s.descripcion;
$$;

CREATE OR REPLACE FUNCTION area_servicio.ft_proc_devuelve_sintomas_solicitud_hallazgos(p_id_solicitud integer)
RETURNS TABLE (id_sintoma integer, descripcion varchar, si boolean, no boolean)
LANGUAGE sql STABLE AS $$
    SELECT h.id_sintoma, h.descripcion, h.si, h.no
      FROM area_servicio.solicitud_prueba_carretera_hallazgos h
     WHERE h.id_solicitud = p_id_solicitud
     ORDER BY h.id_hallazgo;
$$;

-- Reasigna el sintoma que no paso la prueba a otro mecanico activo de la sucursal de la ficha (el
-- que menos sintomas pendientes tiene) y da la accion por realizada.
CREATE OR REPLACE FUNCTION area_servicio.ft_proc_reasignacion_tecnico_por_prueba_carretera(p_id_solicitud integer, p_id_sintoma integer)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    v_actual integer;
    v_sucursal varchar;
    v_nuevo integer;
BEGIN
    SELECT ss.mecanicoid, fi.sucursal INTO v_actual, v_sucursal
      FROM area_servicio.solicitud_prueba_carretera_sintomas ss
      JOIN area_servicio.solicitud_prueba_carretera sp ON sp.id_solicitud = ss.id_solicitud
      JOIN area_servicio.ficha_ingreso fi ON fi.id_ficha_ingreso = sp.id_ficha_ingreso
     WHERE ss.id_solicitud = p_id_solicitud AND ss.id_sintoma = p_id_sintoma;
    IF NOT FOUND THEN
        RAISE EXCEPTION 'El sintoma % no pertenece a la solicitud de prueba %', p_id_sintoma, p_id_solicitud;
    END IF;
    SELECT m.mecanicoid INTO v_nuevo
      FROM taller.mecanico m
     WHERE NOT m.inactivo AND m.mecanicoid IS DISTINCT FROM v_actual
       AND (v_sucursal = '' OR m.sucursal IS NULL OR m.sucursal = v_sucursal)
     ORDER BY (SELECT count(*) FROM area_servicio.solicitud_prueba_carretera_sintomas x
                WHERE x.mecanicoid = m.mecanicoid AND NOT x.estado_accion), m.mecanicoid
     LIMIT 1;
    IF v_nuevo IS NULL THEN
        RAISE EXCEPTION 'No hay otro tecnico disponible para reasignar el sintoma';
    END IF;
    UPDATE area_servicio.solicitud_prueba_carretera_sintomas
       SET mecanicoid = v_nuevo, estado_accion = true
     WHERE id_solicitud = p_id_solicitud AND id_sintoma = p_id_sintoma;
    RETURN v_nuevo;
END;
$$;

CREATE OR REPLACE FUNCTION area_servicio.ft_proc_liberar_prueba_carretera(p_id_notificacion integer)
RETURNS boolean LANGUAGE plpgsql AS $$
BEGIN
    UPDATE area_servicio.notificaciones_prueba_carretera
       SET liberada = true, fecha_liberada = now()
     WHERE id_notificacion = p_id_notificacion;
    RETURN FOUND;
END;
$$;

-- ---------------------------------------------------------------------------------------------
-- Validacion del VIN: el VIN que escribio cada empleado (ASESOR, TECNICO, JEFE TALLER) y las fotos
-- de placa (0), VIN (1) y frente (2) del vehiculo.
CREATE TABLE IF NOT EXISTS taller_conf.validacion_vin (
    id_validacion   serial PRIMARY KEY,
    id_vehiculo     integer NOT NULL REFERENCES taller.vehiculo(vehiculoid) ON DELETE CASCADE,
    empleado        varchar(20) NOT NULL,
    vin             varchar(17) NOT NULL,
    codigo_empleado varchar(20) NOT NULL DEFAULT '',
    fecha           timestamp NOT NULL DEFAULT now(),
    confirmado      boolean NOT NULL DEFAULT false,
    UNIQUE (id_vehiculo, empleado)
);

CREATE TABLE IF NOT EXISTS taller_conf.validacion_vin_imagenes (
    id_vehiculo integer NOT NULL REFERENCES taller.vehiculo(vehiculoid) ON DELETE CASCADE,
    tipo_imagen integer NOT NULL,
    ubicacion   varchar(400) NOT NULL,
    PRIMARY KEY (id_vehiculo, tipo_imagen)
);

CREATE OR REPLACE FUNCTION taller_conf.ft_proc_devuelve_comparador_vin_gerencia(p_id_vehiculo integer)
RETURNS TABLE (v1 varchar, v2 varchar, v3 varchar, v4 varchar, v5 varchar, v6 varchar, v7 varchar, v8 varchar, v9 varchar,
               v10 varchar, v11 varchar, v12 varchar, v13 varchar, v14 varchar, v15 varchar, v16 varchar, v17 varchar,
               diferentes boolean, empleado varchar)
LANGUAGE sql STABLE AS $$
    SELECT substr(rpad(vv.vin, 17), 1, 1)::varchar, substr(rpad(vv.vin, 17), 2, 1)::varchar, substr(rpad(vv.vin, 17), 3, 1)::varchar,
           substr(rpad(vv.vin, 17), 4, 1)::varchar, substr(rpad(vv.vin, 17), 5, 1)::varchar, substr(rpad(vv.vin, 17), 6, 1)::varchar,
           substr(rpad(vv.vin, 17), 7, 1)::varchar, substr(rpad(vv.vin, 17), 8, 1)::varchar, substr(rpad(vv.vin, 17), 9, 1)::varchar,
           substr(rpad(vv.vin, 17), 10, 1)::varchar, substr(rpad(vv.vin, 17), 11, 1)::varchar, substr(rpad(vv.vin, 17), 12, 1)::varchar,
           substr(rpad(vv.vin, 17), 13, 1)::varchar, substr(rpad(vv.vin, 17), 14, 1)::varchar, substr(rpad(vv.vin, 17), 15, 1)::varchar,
           substr(rpad(vv.vin, 17), 16, 1)::varchar, substr(rpad(vv.vin, 17), 17, 1)::varchar,
           false, vv.empleado
      FROM taller_conf.validacion_vin vv
     WHERE vv.id_vehiculo = p_id_vehiculo
     ORDER BY CASE vv.empleado WHEN 'ASESOR' THEN 1 WHEN 'TECNICO' THEN 2 WHEN 'JEFE TALLER' THEN 3 ELSE 4 END;
$$;

CREATE OR REPLACE FUNCTION taller_conf.ft_proc_devuelve_imagenes_validador_vin(p_id_vehiculo integer, p_tipo_imagen integer)
RETURNS varchar LANGUAGE sql STABLE AS $$
    SELECT ubicacion FROM taller_conf.validacion_vin_imagenes WHERE id_vehiculo = p_id_vehiculo AND tipo_imagen = p_tipo_imagen;
$$;

-- Guarda en el vehiculo el VIN confirmado (marca como confirmado el del empleado elegido:
-- 1 asesor, 2 tecnico, 3 jefe de taller) o la placa corregida.
CREATE OR REPLACE FUNCTION area_servicio.ft_proc_confirmar_vin_placa_vehiculo(p_id_vehiculo integer, p_vin varchar, p_placa varchar,
                                                                             p_seleccion integer, p_codigo_empleado varchar)
RETURNS boolean LANGUAGE plpgsql AS $$
BEGIN
    IF p_vin IS NOT NULL THEN
        IF length(p_vin) <> 17 OR position(' ' IN p_vin) > 0 THEN
            RAISE EXCEPTION 'El VIN debe tener 17 caracteres sin espacios';
        END IF;
        UPDATE taller.vehiculo SET vin = upper(p_vin) WHERE vehiculoid = p_id_vehiculo;
        UPDATE taller_conf.validacion_vin
           SET confirmado = (empleado = CASE p_seleccion WHEN 1 THEN 'ASESOR' WHEN 2 THEN 'TECNICO' WHEN 3 THEN 'JEFE TALLER' ELSE '' END
                             OR upper(vin) = upper(p_vin))
         WHERE id_vehiculo = p_id_vehiculo;
    END IF;
    IF p_placa IS NOT NULL THEN
        UPDATE taller.vehiculo SET placa = upper(p_placa) WHERE vehiculoid = p_id_vehiculo;
    END IF;
    RETURN FOUND;
END;
$$;
