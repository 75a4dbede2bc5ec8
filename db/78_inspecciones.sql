-- Catalogo de inspecciones: sistemas, tipos y opciones de sistema, puntos de
-- inspeccion con sus niveles/cuadrantes, hallazgos y sus productos, sintomas, servicios, pruebas
-- de carretera, codigos de falla, marcas/modelos del catalogo, productos adicionales, mano de obra
-- adicional y combos de los sistemas, permisos de modulos, deteccion de productos en el
-- historial y motivos de reproceso. Las funciones siguen las llamadas de
-- src/Mantenimiento_inspecciones_nuevo/Clases/* y de las paginas que las usan.

-- ---------------------------------------------------------------- tablas
CREATE TABLE IF NOT EXISTS taller_conf.inspecciones (
    id_inspeccion serial PRIMARY KEY,
    descripcion   varchar(200)
);

CREATE TABLE IF NOT EXISTS taller_conf.sistemas (
    id_sistema                serial PRIMARY KEY,
    nombre_corto              varchar(60) NOT NULL,
    nombre_largo              varchar(200) NOT NULL,
    icono                     varchar(400),
    activo                    boolean NOT NULL DEFAULT true,
    codigo_producto           varchar(30),
    tiempo                    interval,
    id_nivel_tecnico          integer NOT NULL DEFAULT 0,
    inspeccion_es_supervisada boolean NOT NULL DEFAULT false,
    codigo_empleado           varchar(20),
    fecha_modifico            timestamp NOT NULL DEFAULT now()
);

CREATE TABLE IF NOT EXISTS taller_conf.sistemas_tipos (
    id_sistema_tipo serial PRIMARY KEY,
    id_sistema      integer NOT NULL REFERENCES taller_conf.sistemas(id_sistema),
    nombre_corto    varchar(60) NOT NULL,
    nombre_largo    varchar(200) NOT NULL,
    icono           varchar(400),
    diagrama        varchar(400),
    activo          boolean NOT NULL DEFAULT true,
    id_inspeccion   integer NOT NULL REFERENCES taller_conf.inspecciones(id_inspeccion),
    codigo_empleado varchar(20)
);

CREATE TABLE IF NOT EXISTS taller_conf.sistemas_opciones (
    id_sistema_opciones serial PRIMARY KEY,
    id_sistema          integer NOT NULL REFERENCES taller_conf.sistemas(id_sistema),
    nombre_corto        varchar(60) NOT NULL,
    nombre_largo        varchar(200) NOT NULL,
    icono               varchar(400),
    activo              boolean NOT NULL DEFAULT true,
    id_inspeccion       integer NOT NULL REFERENCES taller_conf.inspecciones(id_inspeccion),
    codigo_empleado     varchar(20)
);

CREATE TABLE IF NOT EXISTS taller_conf.inspecciones_tareas (
    id_inspeccion_tarea serial PRIMARY KEY,
    descripcion         varchar(300) NOT NULL,
    es_medida           boolean NOT NULL DEFAULT false,
    id_sistema_tipo     integer NOT NULL DEFAULT 0,
    es_codigo_falla     boolean NOT NULL DEFAULT false,
    activo              boolean NOT NULL DEFAULT true
);

CREATE TABLE IF NOT EXISTS taller_conf.inspecciones_puntos (
    id_inspeccion_punto serial PRIMARY KEY,
    id_inspeccion       integer NOT NULL REFERENCES taller_conf.inspecciones(id_inspeccion),
    id_inspeccion_tarea integer NOT NULL REFERENCES taller_conf.inspecciones_tareas(id_inspeccion_tarea),
    tipo_operacion      integer NOT NULL DEFAULT 0,
    activo              boolean NOT NULL DEFAULT true,
    UNIQUE (id_inspeccion, id_inspeccion_tarea)
);

CREATE TABLE IF NOT EXISTS taller_conf.inspecciones_puntos_cuadrante_nivel (
    id_inspeccion_punto integer NOT NULL REFERENCES taller_conf.inspecciones_puntos(id_inspeccion_punto),
    nivel               integer NOT NULL,
    cuadrante           integer NOT NULL,
    PRIMARY KEY (id_inspeccion_punto, nivel, cuadrante)
);

CREATE TABLE IF NOT EXISTS taller_conf.inspecciones_hallazgos (
    id_hallazgo serial PRIMARY KEY,
    descripcion varchar(300) NOT NULL UNIQUE,
    habilitado  boolean NOT NULL DEFAULT true
);

CREATE TABLE IF NOT EXISTS taller_conf.inspecciones_puntos_hallazgos (
    id_inspeccion_punto_hallazgo serial PRIMARY KEY,
    id_inspeccion_punto          integer NOT NULL REFERENCES taller_conf.inspecciones_puntos(id_inspeccion_punto),
    id_hallazgo                  integer NOT NULL REFERENCES taller_conf.inspecciones_hallazgos(id_hallazgo),
    activo                       boolean NOT NULL DEFAULT true,
    UNIQUE (id_inspeccion_punto, id_hallazgo)
);

CREATE TABLE IF NOT EXISTS taller_conf.inspecciones_puntos_hallazgos_productos (
    id_inspeccion_punto_hallazgo integer NOT NULL REFERENCES taller_conf.inspecciones_puntos_hallazgos(id_inspeccion_punto_hallazgo),
    codigoproducto               varchar(30) NOT NULL REFERENCES public.producto(codigoproducto),
    inhabilitado                 boolean NOT NULL DEFAULT false,
    PRIMARY KEY (id_inspeccion_punto_hallazgo, codigoproducto)
);

CREATE TABLE IF NOT EXISTS taller_conf.sintomas_grupos (
    id_sintoma_grupo serial PRIMARY KEY,
    descripcion      varchar(200) NOT NULL,
    activo           boolean NOT NULL DEFAULT true
);

CREATE TABLE IF NOT EXISTS taller_conf.sintomas (
    id_sintoma       serial PRIMARY KEY,
    descripcion      varchar(300) NOT NULL,
    nulo             boolean NOT NULL DEFAULT false,
    manual           boolean NOT NULL DEFAULT false,
    es_removible     boolean NOT NULL DEFAULT false,
    id_sintoma_grupo integer,
    codigo_empleado  varchar(20)
);

CREATE TABLE IF NOT EXISTS taller_conf.sintomas_sistemas (
    id_sintoma integer NOT NULL REFERENCES taller_conf.sintomas(id_sintoma),
    id_sistema integer NOT NULL REFERENCES taller_conf.sistemas(id_sistema),
    PRIMARY KEY (id_sintoma, id_sistema)
);

CREATE TABLE IF NOT EXISTS taller_conf.pruebas_carretera_tipos (
    id_prueba_carretera serial PRIMARY KEY,
    descripcion         varchar(200) NOT NULL,
    activo              boolean NOT NULL DEFAULT true
);

CREATE TABLE IF NOT EXISTS taller_conf.sintomas_pruebas_carretera (
    id_sintoma          integer NOT NULL REFERENCES taller_conf.sintomas(id_sintoma),
    id_prueba_carretera integer NOT NULL REFERENCES taller_conf.pruebas_carretera_tipos(id_prueba_carretera),
    PRIMARY KEY (id_sintoma, id_prueba_carretera)
);

CREATE TABLE IF NOT EXISTS taller_conf.servicios_grupos (
    id_grupo_servicio serial PRIMARY KEY,
    descripcion       varchar(200) NOT NULL,
    activo            boolean NOT NULL DEFAULT true
);

CREATE TABLE IF NOT EXISTS taller_conf.servicios (
    id_servicio       serial PRIMARY KEY,
    descripcion       varchar(300) NOT NULL,
    codigoproducto    varchar(30),
    nulo              boolean NOT NULL DEFAULT false,
    manual            boolean NOT NULL DEFAULT false,
    es_removible      boolean NOT NULL DEFAULT false,
    mayor_que_uno     boolean NOT NULL DEFAULT false,
    id_grupo_servicio integer,
    codigo_empleado   varchar(20)
);

CREATE TABLE IF NOT EXISTS taller_conf.servicios_sistemas (
    id_servicio integer NOT NULL REFERENCES taller_conf.servicios(id_servicio),
    id_sistema  integer NOT NULL REFERENCES taller_conf.sistemas(id_sistema),
    PRIMARY KEY (id_servicio, id_sistema)
);

CREATE TABLE IF NOT EXISTS taller_conf.servicios_pruebas_carretera (
    id_servicio         integer NOT NULL REFERENCES taller_conf.servicios(id_servicio),
    id_prueba_carretera integer NOT NULL REFERENCES taller_conf.pruebas_carretera_tipos(id_prueba_carretera),
    PRIMARY KEY (id_servicio, id_prueba_carretera)
);

-- Hallazgos (observaciones) de sintomas y servicios, y su vinculo con cada uno.
CREATE TABLE IF NOT EXISTS taller_conf.prueba_carretera_observaciones (
    id_observacion serial PRIMARY KEY,
    descripcion    varchar(300) NOT NULL,
    nulo           boolean NOT NULL DEFAULT false
);

CREATE TABLE IF NOT EXISTS taller_conf.prueba_carretera_observ_puntos (
    id_observacion_punto serial PRIMARY KEY,
    id_observacion       integer NOT NULL REFERENCES taller_conf.prueba_carretera_observaciones(id_observacion),
    id_sintoma           integer NOT NULL DEFAULT 0,
    id_servicio          integer NOT NULL DEFAULT 0,
    activo               boolean NOT NULL DEFAULT true,
    UNIQUE (id_observacion, id_sintoma, id_servicio)
);

CREATE TABLE IF NOT EXISTS taller_conf.codigos_falla (
    id_codigo_falla serial PRIMARY KEY,
    codigo          varchar(20) NOT NULL UNIQUE,
    descripcion     varchar(300) NOT NULL,
    habilitado      boolean NOT NULL DEFAULT true,
    manual          boolean NOT NULL DEFAULT false,
    codigo_empleado varchar(20)
);

ALTER TABLE taller.marca ADD COLUMN IF NOT EXISTS icono varchar(400);
ALTER TABLE taller.marca ADD COLUMN IF NOT EXISTS activo boolean NOT NULL DEFAULT true;
ALTER TABLE taller.modelo ADD COLUMN IF NOT EXISTS activo boolean NOT NULL DEFAULT true;
ALTER TABLE taller.modelo ADD COLUMN IF NOT EXISTS id_estilo integer;

CREATE TABLE IF NOT EXISTS taller_conf.sistemas_mano_obra_adicional (
    id_sistema      integer NOT NULL REFERENCES taller_conf.sistemas(id_sistema),
    codigoproducto  varchar(30) NOT NULL REFERENCES public.producto(codigoproducto),
    codigo_empleado varchar(20),
    PRIMARY KEY (id_sistema, codigoproducto)
);

CREATE TABLE IF NOT EXISTS taller_conf.sistemas_productos_combo (
    id_sistema      integer NOT NULL REFERENCES taller_conf.sistemas(id_sistema),
    codigoproducto  varchar(30) NOT NULL REFERENCES public.producto(codigoproducto),
    codigo_empleado varchar(20),
    PRIMARY KEY (id_sistema, codigoproducto)
);

CREATE TABLE IF NOT EXISTS area_servicio.productos_adicionales (
    id_producto_adicional serial PRIMARY KEY,
    codigoproducto        varchar(30) NOT NULL UNIQUE REFERENCES public.producto(codigoproducto),
    descripcion           varchar(300) NOT NULL,
    nulo                  boolean NOT NULL DEFAULT false,
    codigo_empleado       varchar(20)
);

CREATE TABLE IF NOT EXISTS area_servicio.productos_imagenes (
    codigoproducto varchar(30) NOT NULL REFERENCES public.producto(codigoproducto),
    ubicacion      varchar(400) NOT NULL,
    PRIMARY KEY (codigoproducto, ubicacion)
);

CREATE TABLE IF NOT EXISTS area_servicio.directorios_fotos (
    codigo     varchar(4) PRIMARY KEY,
    directorio varchar(300) NOT NULL
);

CREATE TABLE IF NOT EXISTS taller_conf.modulos_taller (
    id_modulo   serial PRIMARY KEY,
    descripcion varchar(100) NOT NULL UNIQUE
);

CREATE TABLE IF NOT EXISTS taller_conf.permisos_modulos (
    codigo_empleado varchar(20) NOT NULL,
    id_modulo       integer NOT NULL REFERENCES taller_conf.modulos_taller(id_modulo),
    usuario         varchar(20),
    PRIMARY KEY (codigo_empleado, id_modulo)
);

CREATE TABLE IF NOT EXISTS taller_conf.productos_deteccion_historial (
    codigoproducto  varchar(30) PRIMARY KEY REFERENCES public.producto(codigoproducto),
    meses           integer NOT NULL,
    activo          boolean NOT NULL DEFAULT true,
    codigo_empleado varchar(20)
);

CREATE TABLE IF NOT EXISTS taller_conf.motivos_reproceso (
    id_motivo       serial PRIMARY KEY,
    descripcion     varchar(200) NOT NULL,
    activo          boolean NOT NULL DEFAULT true,
    codigo_empleado varchar(20)
);

-- ---------------------------------------------------------------- sistemas
-- Los textos que las pantallas leen con GetString salen sin NULL (icono vacio = sin imagen).
CREATE OR REPLACE FUNCTION taller_conf.ft_view_sistemas_activos(p_activos boolean, p_id_sistema integer DEFAULT 0)
RETURNS TABLE (id_sistema integer, nombre_corto varchar, nombre_largo varchar, icono varchar, activo boolean,
               codigo_producto varchar, tiempo text, nivel_tecnico text, inspeccion_es_supervisada boolean,
               tiene_combo boolean, tiene_moa boolean)
LANGUAGE sql STABLE AS $$
    SELECT s.id_sistema, s.nombre_corto, s.nombre_largo, COALESCE(s.icono, ''), s.activo, COALESCE(s.codigo_producto, ''),
           COALESCE(to_char(s.tiempo, 'HH24:MI:SS'), ''),
           CASE s.id_nivel_tecnico WHEN 1 THEN 'TECNICO A' WHEN 2 THEN 'TECNICO B'
                                   WHEN 3 THEN 'TECNICO C' WHEN 4 THEN 'TECNICO D' ELSE '' END,
           s.inspeccion_es_supervisada,
           EXISTS (SELECT 1 FROM taller_conf.sistemas_productos_combo c WHERE c.id_sistema = s.id_sistema),
           EXISTS (SELECT 1 FROM taller_conf.sistemas_mano_obra_adicional m WHERE m.id_sistema = s.id_sistema)
      FROM taller_conf.sistemas s
     WHERE s.activo = p_activos
       AND (p_id_sistema = 0 OR s.id_sistema = p_id_sistema)
     ORDER BY s.nombre_corto;
$$;

CREATE OR REPLACE FUNCTION taller_conf.ft_mant_insert_sistema(p_nombre_largo varchar, p_nombre_corto varchar,
    p_codigo_empleado varchar, p_codigoproducto varchar, p_tiempo interval, p_id_nivel_tecnico integer)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE v_id integer;
BEGIN
    IF EXISTS (SELECT 1 FROM taller_conf.sistemas WHERE nombre_corto = p_nombre_corto) THEN
        RAISE EXCEPTION 'Ya existe una inspeccion con el nombre %', p_nombre_corto;
    END IF;
    INSERT INTO taller_conf.sistemas (nombre_corto, nombre_largo, codigo_producto, tiempo, id_nivel_tecnico, codigo_empleado)
    VALUES (p_nombre_corto, p_nombre_largo, NULLIF(p_codigoproducto, ''), p_tiempo, p_id_nivel_tecnico, p_codigo_empleado)
    RETURNING id_sistema INTO v_id;
    RETURN v_id;
END $$;

CREATE OR REPLACE FUNCTION taller_conf.ft_mant_update_sistema_nombre(p_id_sistema integer, p_nombre_largo varchar,
    p_nombre_corto varchar, p_codigo_empleado varchar, p_codigoproducto varchar, p_tiempo interval, p_id_nivel_tecnico integer)
RETURNS boolean LANGUAGE plpgsql AS $$
BEGIN
    IF EXISTS (SELECT 1 FROM taller_conf.sistemas WHERE nombre_corto = p_nombre_corto AND id_sistema <> p_id_sistema) THEN
        RAISE EXCEPTION 'Ya existe una inspeccion con el nombre %', p_nombre_corto;
    END IF;
    UPDATE taller_conf.sistemas
       SET nombre_corto = p_nombre_corto, nombre_largo = p_nombre_largo, codigo_producto = NULLIF(p_codigoproducto, ''),
           tiempo = p_tiempo, id_nivel_tecnico = p_id_nivel_tecnico, codigo_empleado = p_codigo_empleado, fecha_modifico = now()
     WHERE id_sistema = p_id_sistema;
    RETURN FOUND;
END $$;

CREATE OR REPLACE FUNCTION taller_conf.ft_mant_update_sistema_anular(p_id_sistema integer, p_codigo_empleado varchar, p_activo boolean)
RETURNS boolean LANGUAGE plpgsql AS $$
BEGIN
    UPDATE taller_conf.sistemas SET activo = p_activo, codigo_empleado = p_codigo_empleado, fecha_modifico = now()
     WHERE id_sistema = p_id_sistema;
    RETURN FOUND;
END $$;

CREATE OR REPLACE FUNCTION taller_conf.ft_mant_update_sistema_imagen(p_id_sistema integer, p_ubicacion varchar, p_codigo_empleado varchar)
RETURNS boolean LANGUAGE plpgsql AS $$
BEGIN
    UPDATE taller_conf.sistemas SET icono = p_ubicacion, codigo_empleado = p_codigo_empleado, fecha_modifico = now()
     WHERE id_sistema = p_id_sistema;
    RETURN FOUND;
END $$;

CREATE OR REPLACE FUNCTION taller_conf.ft_proc_actualiza_es_supervisada_sistema(p_id_sistema integer, p_es_supervisada boolean)
RETURNS boolean LANGUAGE plpgsql AS $$
BEGIN
    UPDATE taller_conf.sistemas SET inspeccion_es_supervisada = p_es_supervisada, fecha_modifico = now()
     WHERE id_sistema = p_id_sistema;
    RETURN FOUND;
END $$;

CREATE OR REPLACE FUNCTION area_servicio.ft_directorio_fotos_insp_visual(p_codigo varchar)
RETURNS varchar LANGUAGE sql STABLE AS $$
    SELECT directorio FROM area_servicio.directorios_fotos WHERE codigo = p_codigo;
$$;

-- Mano de obra adicional y productos en combo de un sistema.
CREATE OR REPLACE FUNCTION taller_conf.ft_view_sistemas_mano_obra_adicional(p_id_sistema integer, p_sucursal varchar)
RETURNS TABLE (codigoproducto varchar, descripcion varchar)
LANGUAGE sql STABLE AS $$
    SELECT m.codigoproducto, p.descripcion
      FROM taller_conf.sistemas_mano_obra_adicional m JOIN public.producto p ON p.codigoproducto = m.codigoproducto
     WHERE m.id_sistema = p_id_sistema ORDER BY m.codigoproducto;
$$;

CREATE OR REPLACE FUNCTION taller_conf.ft_mant_insert_sistema_mano_obra_adicional(p_id_sistema integer, p_codigoproducto varchar, p_codigo_empleado varchar)
RETURNS boolean LANGUAGE plpgsql AS $$
BEGIN
    IF NOT EXISTS (SELECT 1 FROM public.producto WHERE codigoproducto = p_codigoproducto) THEN
        RETURN false;
    END IF;
    INSERT INTO taller_conf.sistemas_mano_obra_adicional (id_sistema, codigoproducto, codigo_empleado)
    VALUES (p_id_sistema, p_codigoproducto, p_codigo_empleado) ON CONFLICT DO NOTHING;
    RETURN true;
END $$;

CREATE OR REPLACE FUNCTION taller_conf.ft_mant_delete_sistema_mano_obra_adicional(p_id_sistema integer, p_codigoproducto varchar)
RETURNS boolean LANGUAGE plpgsql AS $$
BEGIN
    DELETE FROM taller_conf.sistemas_mano_obra_adicional WHERE id_sistema = p_id_sistema AND codigoproducto = p_codigoproducto;
    RETURN FOUND;
END $$;

CREATE OR REPLACE FUNCTION taller_conf.ft_view_sistemas_productos_combo(p_id_sistema integer, p_sucursal varchar)
RETURNS TABLE (codigoproducto varchar, descripcion varchar)
LANGUAGE sql STABLE AS $$
    SELECT c.codigoproducto, p.descripcion
      FROM taller_conf.sistemas_productos_combo c JOIN public.producto p ON p.codigoproducto = c.codigoproducto
     WHERE c.id_sistema = p_id_sistema ORDER BY c.codigoproducto;
$$;

CREATE OR REPLACE FUNCTION taller_conf.ft_mant_insert_sistema_productos_combo(p_id_sistema integer, p_codigoproducto varchar, p_codigo_empleado varchar)
RETURNS boolean LANGUAGE plpgsql AS $$
BEGIN
    IF NOT EXISTS (SELECT 1 FROM public.producto WHERE codigoproducto = p_codigoproducto) THEN
        RETURN false;
    END IF;
    INSERT INTO taller_conf.sistemas_productos_combo (id_sistema, codigoproducto, codigo_empleado)
    VALUES (p_id_sistema, p_codigoproducto, p_codigo_empleado) ON CONFLICT DO NOTHING;
    RETURN true;
END $$;

CREATE OR REPLACE FUNCTION taller_conf.ft_mant_delete_sistema_productos_combo(p_id_sistema integer, p_codigoproducto varchar)
RETURNS boolean LANGUAGE plpgsql AS $$
BEGIN
    DELETE FROM taller_conf.sistemas_productos_combo WHERE id_sistema = p_id_sistema AND codigoproducto = p_codigoproducto;
    RETURN FOUND;
END $$;

-- ---------------------------------------------------------------- tipos y opciones de sistema
CREATE OR REPLACE FUNCTION taller_conf.ft_view_sistemas_tipos_activos(p_id_sistema integer, p_activos boolean, p_id_sistema_tipo integer DEFAULT 0)
RETURNS TABLE (id_sistema integer, id_sistema_tipo integer, nombre_corto varchar, nombre_largo varchar, icono varchar,
               activo boolean, id_inspeccion integer, diagrama varchar, sistema_nombre varchar)
LANGUAGE sql STABLE AS $$
    SELECT t.id_sistema, t.id_sistema_tipo, t.nombre_corto, t.nombre_largo, COALESCE(t.icono, ''), t.activo, t.id_inspeccion, COALESCE(t.diagrama, ''), s.nombre_corto
      FROM taller_conf.sistemas_tipos t JOIN taller_conf.sistemas s ON s.id_sistema = t.id_sistema
     WHERE t.id_sistema = p_id_sistema AND t.activo = p_activos
       AND (p_id_sistema_tipo = 0 OR t.id_sistema_tipo = p_id_sistema_tipo)
     ORDER BY t.nombre_corto;
$$;

CREATE OR REPLACE FUNCTION taller_conf.ft_mant_insert_sistema_tipo(p_id_sistema integer, p_nombre_corto varchar, p_nombre_largo varchar, p_codigo_empleado varchar)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE v_inspeccion integer; v_id integer;
BEGIN
    INSERT INTO taller_conf.inspecciones (descripcion) VALUES (p_nombre_largo) RETURNING id_inspeccion INTO v_inspeccion;
    INSERT INTO taller_conf.sistemas_tipos (id_sistema, nombre_corto, nombre_largo, id_inspeccion, codigo_empleado)
    VALUES (p_id_sistema, p_nombre_corto, p_nombre_largo, v_inspeccion, p_codigo_empleado)
    RETURNING id_sistema_tipo INTO v_id;
    RETURN v_id;
END $$;

CREATE OR REPLACE FUNCTION taller_conf.ft_mant_update_sistema_tipo_nombre(p_id_sistema_tipo integer, p_nombre_corto varchar, p_nombre_largo varchar, p_codigo_empleado varchar)
RETURNS boolean LANGUAGE plpgsql AS $$
BEGIN
    UPDATE taller_conf.sistemas_tipos SET nombre_corto = p_nombre_corto, nombre_largo = p_nombre_largo, codigo_empleado = p_codigo_empleado
     WHERE id_sistema_tipo = p_id_sistema_tipo;
    RETURN FOUND;
END $$;

CREATE OR REPLACE FUNCTION taller_conf.ft_mant_update_sistema_tipo_anular(p_id_sistema_tipo integer, p_activo boolean, p_codigo_empleado varchar)
RETURNS boolean LANGUAGE plpgsql AS $$
BEGIN
    UPDATE taller_conf.sistemas_tipos SET activo = p_activo, codigo_empleado = p_codigo_empleado WHERE id_sistema_tipo = p_id_sistema_tipo;
    RETURN FOUND;
END $$;

-- Un argumento vacio deja la imagen que tenia.
CREATE OR REPLACE FUNCTION taller_conf.ft_mant_update_sistema_tipo_imagen(p_id_sistema_tipo integer, p_codigo_empleado varchar, p_icono varchar, p_diagrama varchar)
RETURNS boolean LANGUAGE plpgsql AS $$
BEGIN
    UPDATE taller_conf.sistemas_tipos
       SET icono = COALESCE(NULLIF(p_icono, ''), icono), diagrama = COALESCE(NULLIF(p_diagrama, ''), diagrama),
           codigo_empleado = p_codigo_empleado
     WHERE id_sistema_tipo = p_id_sistema_tipo;
    RETURN FOUND;
END $$;

CREATE OR REPLACE FUNCTION taller_conf.ft_view_sistemas_opciones_activos(p_id_sistema integer, p_activos boolean)
RETURNS TABLE (id_sistema integer, id_sistema_opciones integer, nombre_corto varchar, nombre_largo varchar, icono varchar,
               activo boolean, id_inspeccion integer)
LANGUAGE sql STABLE AS $$
    SELECT o.id_sistema, o.id_sistema_opciones, o.nombre_corto, o.nombre_largo, COALESCE(o.icono, ''), o.activo, o.id_inspeccion
      FROM taller_conf.sistemas_opciones o
     WHERE o.id_sistema = p_id_sistema AND o.activo = p_activos
     ORDER BY o.nombre_corto;
$$;

CREATE OR REPLACE FUNCTION taller_conf.ft_view_sistemas_opciones_registro(p_id_sistema integer, p_activos boolean, p_id_sistema_opciones integer)
RETURNS TABLE (id_sistema integer, id_sistema_opciones integer, nombre_corto varchar, nombre_largo varchar, icono varchar,
               activo boolean, sistema_nombre varchar)
LANGUAGE sql STABLE AS $$
    SELECT o.id_sistema, o.id_sistema_opciones, o.nombre_corto, o.nombre_largo, COALESCE(o.icono, ''), o.activo, s.nombre_corto
      FROM taller_conf.sistemas_opciones o JOIN taller_conf.sistemas s ON s.id_sistema = o.id_sistema
     WHERE o.id_sistema = p_id_sistema AND o.activo = p_activos AND o.id_sistema_opciones = p_id_sistema_opciones;
$$;

CREATE OR REPLACE FUNCTION taller_conf.ft_mant_insert_sistema_opcion(p_id_sistema integer, p_nombre_corto varchar, p_nombre_largo varchar, p_codigo_empleado varchar)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE v_inspeccion integer; v_id integer;
BEGIN
    INSERT INTO taller_conf.inspecciones (descripcion) VALUES (p_nombre_largo) RETURNING id_inspeccion INTO v_inspeccion;
    INSERT INTO taller_conf.sistemas_opciones (id_sistema, nombre_corto, nombre_largo, id_inspeccion, codigo_empleado)
    VALUES (p_id_sistema, p_nombre_corto, p_nombre_largo, v_inspeccion, p_codigo_empleado)
    RETURNING id_sistema_opciones INTO v_id;
    RETURN v_id;
END $$;

CREATE OR REPLACE FUNCTION taller_conf.ft_mant_update_sistema_opcion_nombre(p_id_sistema_opcion integer, p_nombre_corto varchar, p_nombre_largo varchar, p_codigo_empleado varchar)
RETURNS boolean LANGUAGE plpgsql AS $$
BEGIN
    UPDATE taller_conf.sistemas_opciones SET nombre_corto = p_nombre_corto, nombre_largo = p_nombre_largo, codigo_empleado = p_codigo_empleado
     WHERE id_sistema_opciones = p_id_sistema_opcion;
    RETURN FOUND;
END $$;

CREATE OR REPLACE FUNCTION taller_conf.ft_mant_update_sistema_opcion_anular(p_id_sistema_opcion integer, p_activado boolean, p_codigo_empleado varchar)
RETURNS boolean LANGUAGE plpgsql AS $$
BEGIN
    UPDATE taller_conf.sistemas_opciones SET activo = p_activado, codigo_empleado = p_codigo_empleado WHERE id_sistema_opciones = p_id_sistema_opcion;
    RETURN FOUND;
END $$;

CREATE OR REPLACE FUNCTION taller_conf.ft_mant_update_sistema_opcion_imagen(p_id_sistema_opcion integer, p_imagen varchar, p_codigo_empleado varchar)
RETURNS boolean LANGUAGE plpgsql AS $$
BEGIN
    UPDATE taller_conf.sistemas_opciones SET icono = p_imagen, codigo_empleado = p_codigo_empleado WHERE id_sistema_opciones = p_id_sistema_opcion;
    RETURN FOUND;
END $$;

-- ---------------------------------------------------------------- tareas y puntos de inspeccion
-- Ceros dejan sin filtro la inspeccion, el punto y el sistema.
CREATE OR REPLACE FUNCTION taller_conf.ft_view_puntos_inspeccion_tareas(p_id_inspeccion integer, p_id_punto_inspeccion integer, p_id_sistema integer, p_activo boolean)
RETURNS TABLE (id_inspeccion_tarea integer, id_inspeccion_punto integer, descripcion varchar, es_medida boolean, activo boolean)
LANGUAGE sql STABLE AS $$
    SELECT t.id_inspeccion_tarea, p.id_inspeccion_punto, t.descripcion, t.es_medida, t.activo
      FROM taller_conf.inspecciones_tareas t
      LEFT JOIN taller_conf.inspecciones_puntos p
             ON p.id_inspeccion_tarea = t.id_inspeccion_tarea
            AND (p_id_inspeccion <> 0 AND p.id_inspeccion = p_id_inspeccion OR p_id_punto_inspeccion <> 0 AND p.id_inspeccion_punto = p_id_punto_inspeccion)
     WHERE t.activo = p_activo
       AND (p_id_punto_inspeccion = 0 OR p.id_inspeccion_punto IS NOT NULL)
       AND (p_id_inspeccion = 0 OR p.id_inspeccion_punto IS NOT NULL)
       AND (p_id_sistema = 0 OR EXISTS (SELECT 1 FROM taller_conf.sistemas_tipos st WHERE st.id_sistema = p_id_sistema AND st.id_inspeccion = p.id_inspeccion)
                             OR EXISTS (SELECT 1 FROM taller_conf.sistemas_opciones so WHERE so.id_sistema = p_id_sistema AND so.id_inspeccion = p.id_inspeccion))
     ORDER BY t.descripcion;
$$;

CREATE OR REPLACE FUNCTION taller_conf.ft_mant_insert_update_inspecciones_tareas(p_descripcion varchar, p_es_medida boolean, p_id_sistema_tipo integer, p_es_codio_falla boolean)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE v_id integer;
BEGIN
    -- Con id (p_id_sistema_tipo) se cambia la tarea; sin id se agrega una nueva.
    IF p_id_sistema_tipo <> 0 THEN
        UPDATE taller_conf.inspecciones_tareas SET descripcion = p_descripcion, es_medida = p_es_medida
         WHERE id_inspeccion_tarea = p_id_sistema_tipo;
        RETURN p_id_sistema_tipo;
    END IF;
    INSERT INTO taller_conf.inspecciones_tareas (descripcion, es_medida, es_codigo_falla)
    VALUES (p_descripcion, p_es_medida, p_es_codio_falla) RETURNING id_inspeccion_tarea INTO v_id;
    RETURN v_id;
END $$;

CREATE OR REPLACE FUNCTION taller_conf.ft_view_inspecciones_puntos_activos(id_inspeccion integer, p_activo boolean)
RETURNS TABLE (id_inspeccion_punto integer, descripcion varchar, "toggHabilitado" boolean, suma_resta text, nivel text,
               cuadrante text, configuracion text, es_medida boolean)
LANGUAGE sql STABLE AS $$
    SELECT p.id_inspeccion_punto, t.descripcion, p.activo,
           CASE p.tipo_operacion WHEN 1 THEN '+' WHEN 2 THEN '-' ELSE '' END,
           (SELECT string_agg(DISTINCT c.nivel::text, ',') FROM taller_conf.inspecciones_puntos_cuadrante_nivel c WHERE c.id_inspeccion_punto = p.id_inspeccion_punto),
           (SELECT string_agg(DISTINCT c.cuadrante::text, ',') FROM taller_conf.inspecciones_puntos_cuadrante_nivel c WHERE c.id_inspeccion_punto = p.id_inspeccion_punto),
           (EXISTS (SELECT 1 FROM taller_conf.inspecciones_puntos_hallazgos h WHERE h.id_inspeccion_punto = p.id_inspeccion_punto AND h.activo))::text,
           t.es_medida
      FROM taller_conf.inspecciones_puntos p JOIN taller_conf.inspecciones_tareas t ON t.id_inspeccion_tarea = p.id_inspeccion_tarea
     WHERE p.id_inspeccion = $1 AND p.activo = p_activo
     ORDER BY t.descripcion;
$$;

CREATE OR REPLACE FUNCTION taller_conf.ft_view_inspecciones_puntos_descripcion(id_inspeccion integer, p_activo boolean)
RETURNS TABLE (id_inspeccion_punto integer, descripcion varchar)
LANGUAGE sql STABLE AS $$
    SELECT p.id_inspeccion_punto, t.descripcion
      FROM taller_conf.inspecciones_puntos p JOIN taller_conf.inspecciones_tareas t ON t.id_inspeccion_tarea = p.id_inspeccion_tarea
     WHERE p.id_inspeccion = $1 AND p.activo = p_activo ORDER BY t.descripcion;
$$;

CREATE OR REPLACE FUNCTION taller_conf.ft_mant_insert_inspecciones_puntos(id_tarea_inspeccion integer, id_inspeccion integer, tipo_operacion integer)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE v_id integer;
BEGIN
    IF EXISTS (SELECT 1 FROM taller_conf.inspecciones_puntos p WHERE p.id_inspeccion = $2 AND p.id_inspeccion_tarea = $1) THEN
        RAISE EXCEPTION 'La tarea ya es un punto de esta inspeccion';
    END IF;
    INSERT INTO taller_conf.inspecciones_puntos (id_inspeccion, id_inspeccion_tarea, tipo_operacion)
    VALUES ($2, $1, $3) RETURNING id_inspeccion_punto INTO v_id;
    RETURN v_id;
END $$;

CREATE OR REPLACE FUNCTION taller_conf.ft_mant_update_inspecciones_puntos_activo(id_punto_inspeccion integer, p_activo boolean)
RETURNS boolean LANGUAGE plpgsql AS $$
BEGIN
    UPDATE taller_conf.inspecciones_puntos SET activo = p_activo WHERE id_inspeccion_punto = $1;
    RETURN FOUND;
END $$;

-- Solo se borra un punto inhabilitado sin hallazgos.
CREATE OR REPLACE FUNCTION taller_conf.ft_mant_delete_inspecciones_puntos_inhabilitado(id_punto_inspeccion integer)
RETURNS boolean LANGUAGE plpgsql AS $$
BEGIN
    DELETE FROM taller_conf.inspecciones_puntos_cuadrante_nivel c
     WHERE c.id_inspeccion_punto = $1
       AND EXISTS (SELECT 1 FROM taller_conf.inspecciones_puntos p WHERE p.id_inspeccion_punto = $1 AND NOT p.activo);
    DELETE FROM taller_conf.inspecciones_puntos p
     WHERE p.id_inspeccion_punto = $1 AND NOT p.activo
       AND NOT EXISTS (SELECT 1 FROM taller_conf.inspecciones_puntos_hallazgos h WHERE h.id_inspeccion_punto = $1);
    RETURN FOUND;
END $$;

CREATE OR REPLACE FUNCTION taller_conf.ft_mant_delete_inspecciones_puntos_cuadrante_nivel(id_punto_inspeccion integer)
RETURNS boolean LANGUAGE plpgsql AS $$
BEGIN
    DELETE FROM taller_conf.inspecciones_puntos_cuadrante_nivel WHERE id_inspeccion_punto = $1;
    RETURN true;
END $$;

CREATE OR REPLACE FUNCTION taller_conf.ft_mant_update_inspecciones_puntos_cuadrante_nivel(id_punto_inspeccion integer, p_cuadrante integer, p_nivel integer)
RETURNS boolean LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO taller_conf.inspecciones_puntos_cuadrante_nivel (id_inspeccion_punto, nivel, cuadrante)
    VALUES ($1, p_nivel, p_cuadrante) ON CONFLICT DO NOTHING;
    RETURN true;
END $$;

CREATE OR REPLACE FUNCTION taller_conf.ft_view_inspecciones_puntos_cuadrantes_nivel_id(id_inspeccion integer)
RETURNS TABLE (nivel text, cuadrante text)
LANGUAGE sql STABLE AS $$
    SELECT c.nivel::text, c.cuadrante::text FROM taller_conf.inspecciones_puntos_cuadrante_nivel c
     WHERE c.id_inspeccion_punto = $1 ORDER BY c.nivel, c.cuadrante;
$$;

-- ---------------------------------------------------------------- hallazgos de los puntos
-- Catalogo de hallazgos que el punto aun no tiene.
CREATE OR REPLACE FUNCTION taller_conf.ft_view_inspecciones_hallazgo_lista(p_id_punto_inspeccion integer)
RETURNS TABLE (id_hallazgo integer, descripcion varchar)
LANGUAGE sql STABLE AS $$
    SELECT h.id_hallazgo, h.descripcion FROM taller_conf.inspecciones_hallazgos h
     WHERE h.habilitado
       AND NOT EXISTS (SELECT 1 FROM taller_conf.inspecciones_puntos_hallazgos ph
                        WHERE ph.id_hallazgo = h.id_hallazgo AND ph.id_inspeccion_punto = p_id_punto_inspeccion)
     ORDER BY h.descripcion;
$$;

CREATE OR REPLACE FUNCTION taller_conf.ft_view_inspecciones_puntos_hallazgo(p_id_punto_inspeccion integer, p_activo boolean)
RETURNS TABLE (id_inspeccion_punto_hallazgo integer, id_hallazgo integer, descripcion varchar, activo boolean)
LANGUAGE sql STABLE AS $$
    SELECT ph.id_inspeccion_punto_hallazgo, h.id_hallazgo, h.descripcion, ph.activo
      FROM taller_conf.inspecciones_puntos_hallazgos ph JOIN taller_conf.inspecciones_hallazgos h ON h.id_hallazgo = ph.id_hallazgo
     WHERE ph.id_inspeccion_punto = p_id_punto_inspeccion AND ph.activo = p_activo
     ORDER BY h.descripcion;
$$;

CREATE OR REPLACE FUNCTION taller_conf.ft_mant_insert_update_inspecciones_hallazgos(p_descripcion varchar, p_id_hallazgo integer)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE v_id integer;
BEGIN
    IF EXISTS (SELECT 1 FROM taller_conf.inspecciones_hallazgos WHERE descripcion = p_descripcion AND id_hallazgo <> p_id_hallazgo) THEN
        RAISE EXCEPTION 'Ya existe el hallazgo %', p_descripcion;
    END IF;
    IF p_id_hallazgo <> 0 THEN
        UPDATE taller_conf.inspecciones_hallazgos SET descripcion = p_descripcion WHERE id_hallazgo = p_id_hallazgo;
        RETURN p_id_hallazgo;
    END IF;
    INSERT INTO taller_conf.inspecciones_hallazgos (descripcion) VALUES (p_descripcion) RETURNING id_hallazgo INTO v_id;
    RETURN v_id;
END $$;

CREATE OR REPLACE FUNCTION taller_conf.ft_mant_insert_inspeccion_puntos_hallazgos(p_id_inspeccion_punto integer, p_id_hallazgos integer)
RETURNS boolean LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO taller_conf.inspecciones_puntos_hallazgos (id_inspeccion_punto, id_hallazgo)
    VALUES (p_id_inspeccion_punto, p_id_hallazgos)
    ON CONFLICT (id_inspeccion_punto, id_hallazgo) DO UPDATE SET activo = true;
    RETURN true;
END $$;

CREATE OR REPLACE FUNCTION taller_conf.ft_mant_update_inspeccion_puntos_hallazgos_activo(p_id_inspeccion_punto integer, p_id_hallazgos integer, p_activo boolean)
RETURNS boolean LANGUAGE plpgsql AS $$
BEGIN
    UPDATE taller_conf.inspecciones_puntos_hallazgos SET activo = p_activo
     WHERE id_inspeccion_punto = p_id_inspeccion_punto AND id_hallazgo = p_id_hallazgos;
    RETURN FOUND;
END $$;

CREATE OR REPLACE FUNCTION taller_conf.ft_view_inspecciones_productos_servicios_por_punto_hallazgo(p_id_inspeccion_punto_hallazgo integer, p_filtro_inhabilitado boolean)
RETURNS TABLE (codigoproducto varchar, descripcion varchar, inhabilitado boolean)
LANGUAGE sql STABLE AS $$
    SELECT hp.codigoproducto, p.descripcion, hp.inhabilitado
      FROM taller_conf.inspecciones_puntos_hallazgos_productos hp JOIN public.producto p ON p.codigoproducto = hp.codigoproducto
     WHERE hp.id_inspeccion_punto_hallazgo = p_id_inspeccion_punto_hallazgo AND hp.inhabilitado = p_filtro_inhabilitado
     ORDER BY hp.codigoproducto;
$$;

-- Falso si el codigo no existe en productos.
CREATE OR REPLACE FUNCTION taller_conf.ft_mant_insertar_productos_hallazgos(p_id_inspeccion_punto_hallazgo integer, p_codigoproducto varchar)
RETURNS boolean LANGUAGE plpgsql AS $$
BEGIN
    IF NOT EXISTS (SELECT 1 FROM public.producto WHERE codigoproducto = p_codigoproducto) THEN
        RETURN false;
    END IF;
    INSERT INTO taller_conf.inspecciones_puntos_hallazgos_productos (id_inspeccion_punto_hallazgo, codigoproducto)
    VALUES (p_id_inspeccion_punto_hallazgo, p_codigoproducto)
    ON CONFLICT (id_inspeccion_punto_hallazgo, codigoproducto) DO UPDATE SET inhabilitado = false;
    RETURN true;
END $$;

CREATE OR REPLACE FUNCTION taller_conf.ft_mant_actualizar_productos_servicios_hallazgos(p_id_inspeccion_punto_hallazgo integer, p_inhabilitado bit, p_codigoproducto varchar)
RETURNS boolean LANGUAGE plpgsql AS $$
BEGIN
    UPDATE taller_conf.inspecciones_puntos_hallazgos_productos SET inhabilitado = (p_inhabilitado = B'1')
     WHERE id_inspeccion_punto_hallazgo = p_id_inspeccion_punto_hallazgo AND codigoproducto = p_codigoproducto;
    RETURN FOUND;
END $$;

-- ---------------------------------------------------------------- sintomas
CREATE OR REPLACE FUNCTION taller_conf.ft_view_sintomas_lista(p_nulo boolean, p_manual boolean DEFAULT false)
RETURNS TABLE (id integer, descripcion varchar, nulo boolean, es_removible boolean, manual boolean)
LANGUAGE sql STABLE AS $$
    SELECT s.id_sintoma, s.descripcion, s.nulo, s.es_removible, s.manual FROM taller_conf.sintomas s
     WHERE s.nulo = p_nulo AND s.manual = p_manual ORDER BY s.descripcion;
$$;

CREATE OR REPLACE FUNCTION taller_conf.ft_mant_insert_update_sintomas_descripcion(p_descripcion varchar, p_codigo_empleado varchar, p_id_sintoma integer)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE v_id integer;
BEGIN
    IF EXISTS (SELECT 1 FROM taller_conf.sintomas WHERE upper(descripcion) = upper(p_descripcion) AND id_sintoma <> p_id_sintoma) THEN
        RAISE EXCEPTION 'Ya existe el sintoma %', p_descripcion;
    END IF;
    IF p_id_sintoma <> 0 THEN
        UPDATE taller_conf.sintomas SET descripcion = p_descripcion, codigo_empleado = p_codigo_empleado WHERE id_sintoma = p_id_sintoma;
        RETURN p_id_sintoma;
    END IF;
    INSERT INTO taller_conf.sintomas (descripcion, codigo_empleado) VALUES (p_descripcion, p_codigo_empleado) RETURNING id_sintoma INTO v_id;
    RETURN v_id;
END $$;

CREATE OR REPLACE FUNCTION taller_conf.ft_mant_update_sintomas_nulo(p_id_sintoma integer, p_nulo boolean, p_codigo_empleado varchar)
RETURNS boolean LANGUAGE plpgsql AS $$
BEGIN
    UPDATE taller_conf.sintomas SET nulo = p_nulo, codigo_empleado = p_codigo_empleado WHERE id_sintoma = p_id_sintoma;
    RETURN FOUND;
END $$;

CREATE OR REPLACE FUNCTION taller_conf.ft_mant_update_sintomas_de_manual_a_oficial(p_id_sintoma integer)
RETURNS boolean LANGUAGE plpgsql AS $$
BEGIN
    UPDATE taller_conf.sintomas SET manual = false WHERE id_sintoma = p_id_sintoma;
    RETURN FOUND;
END $$;

CREATE OR REPLACE FUNCTION taller_conf.ft_mant_update_sintomas_es_removible_inspeccion(p_id_sintoma integer, p_es_removible boolean)
RETURNS boolean LANGUAGE plpgsql AS $$
BEGIN
    UPDATE taller_conf.sintomas SET es_removible = p_es_removible WHERE id_sintoma = p_id_sintoma;
    RETURN FOUND;
END $$;

CREATE OR REPLACE FUNCTION taller_conf.ft_view_sintomas_grupos_activos()
RETURNS TABLE (id integer, descripcion varchar, contiene boolean)
LANGUAGE sql STABLE AS $$
    SELECT g.id_sintoma_grupo, g.descripcion, false FROM taller_conf.sintomas_grupos g WHERE g.activo ORDER BY g.descripcion;
$$;

CREATE OR REPLACE FUNCTION taller_conf.ft_proc_devuelve_sistemas_contiene_sintoma(p_id_sintoma integer)
RETURNS TABLE (id_sistema integer)
LANGUAGE sql STABLE AS $$
    SELECT ss.id_sistema FROM taller_conf.sintomas_sistemas ss WHERE ss.id_sintoma = p_id_sintoma;
$$;

CREATE OR REPLACE FUNCTION taller_conf.ft_proc_devuelve_grupos_sintomas(p_id_sintoma integer)
RETURNS TABLE (id_sintoma_grupo integer)
LANGUAGE sql STABLE AS $$
    SELECT s.id_sintoma_grupo FROM taller_conf.sintomas s WHERE s.id_sintoma = p_id_sintoma AND s.id_sintoma_grupo IS NOT NULL;
$$;

-- Vincula si no estaba; desvincula si ya estaba.
CREATE OR REPLACE FUNCTION taller_conf.ft_mant_insert_delete_sintomas_sistemas(p_id_sintoma integer, p_id_sistema integer)
RETURNS boolean LANGUAGE plpgsql AS $$
BEGIN
    DELETE FROM taller_conf.sintomas_sistemas WHERE id_sintoma = p_id_sintoma AND id_sistema = p_id_sistema;
    IF NOT FOUND THEN
        INSERT INTO taller_conf.sintomas_sistemas (id_sintoma, id_sistema) VALUES (p_id_sintoma, p_id_sistema);
        RETURN true;
    END IF;
    RETURN false;
END $$;

-- El sintoma pertenece a un solo grupo: el mismo grupo otra vez lo quita.
CREATE OR REPLACE FUNCTION taller_conf.ft_mant_update_sintomas_pertenece_grupo(p_id_sintoma integer, p_id_grupo_sintoma integer, p_codigo_empleado varchar)
RETURNS boolean LANGUAGE plpgsql AS $$
BEGIN
    UPDATE taller_conf.sintomas
       SET id_sintoma_grupo = CASE WHEN id_sintoma_grupo = p_id_grupo_sintoma THEN NULL ELSE p_id_grupo_sintoma END,
           codigo_empleado = p_codigo_empleado
     WHERE id_sintoma = p_id_sintoma;
    RETURN FOUND;
END $$;

-- ---------------------------------------------------------------- pruebas de carretera
CREATE OR REPLACE FUNCTION taller_conf.ft_view_prueba_carretera_tipos()
RETURNS TABLE (id integer, descripcion varchar, contiene boolean)
LANGUAGE sql STABLE AS $$
    SELECT t.id_prueba_carretera, t.descripcion, false FROM taller_conf.pruebas_carretera_tipos t WHERE t.activo ORDER BY t.descripcion;
$$;

CREATE OR REPLACE FUNCTION taller_conf.ft_proc_devuelve_pruebas_sintomas(p_id_sintoma integer)
RETURNS TABLE (id_prueba_carretera integer)
LANGUAGE sql STABLE AS $$
    SELECT sp.id_prueba_carretera FROM taller_conf.sintomas_pruebas_carretera sp WHERE sp.id_sintoma = p_id_sintoma;
$$;

CREATE OR REPLACE FUNCTION taller_conf.ft_proc_devuelve_pruebas_servicios(p_id_sintoma integer)
RETURNS TABLE (id_prueba_carretera integer)
LANGUAGE sql STABLE AS $$
    SELECT sp.id_prueba_carretera FROM taller_conf.servicios_pruebas_carretera sp WHERE sp.id_servicio = p_id_sintoma;
$$;

CREATE OR REPLACE FUNCTION taller_conf.ft_mant_insert_delete_sintomas_pruebas_carretera(p_id_sintoma integer, p_id_prueba_carretera integer)
RETURNS boolean LANGUAGE plpgsql AS $$
BEGIN
    DELETE FROM taller_conf.sintomas_pruebas_carretera WHERE id_sintoma = p_id_sintoma AND id_prueba_carretera = p_id_prueba_carretera;
    IF NOT FOUND THEN
        INSERT INTO taller_conf.sintomas_pruebas_carretera VALUES (p_id_sintoma, p_id_prueba_carretera);
        RETURN true;
    END IF;
    RETURN false;
END $$;

CREATE OR REPLACE FUNCTION taller_conf.ft_mant_insert_delete_servicios_pruebas_carretera(p_id_servicio integer, p_id_prueba_carretera integer)
RETURNS boolean LANGUAGE plpgsql AS $$
BEGIN
    DELETE FROM taller_conf.servicios_pruebas_carretera WHERE id_servicio = p_id_servicio AND id_prueba_carretera = p_id_prueba_carretera;
    IF NOT FOUND THEN
        INSERT INTO taller_conf.servicios_pruebas_carretera VALUES (p_id_servicio, p_id_prueba_carretera);
        RETURN true;
    END IF;
    RETURN false;
END $$;

-- Hallazgos (observaciones) de sintomas y servicios.
CREATE OR REPLACE FUNCTION taller_conf.ft_proc_devuelve_prueba_carretera_observaciones(p_nulo boolean, p_id_sintoma integer, p_id_servicio integer DEFAULT 0)
RETURNS TABLE (id_observacion integer, descripcion varchar, nulo boolean, vinculado boolean)
LANGUAGE sql STABLE AS $$
    SELECT o.id_observacion, o.descripcion, o.nulo,
           EXISTS (SELECT 1 FROM taller_conf.prueba_carretera_observ_puntos op
                    WHERE op.id_observacion = o.id_observacion AND op.activo
                      AND op.id_sintoma = p_id_sintoma AND op.id_servicio = p_id_servicio)
      FROM taller_conf.prueba_carretera_observaciones o
     WHERE o.nulo = p_nulo ORDER BY o.descripcion;
$$;

CREATE OR REPLACE FUNCTION taller_conf.ft_proc_devuelve_pruebas_carreteras_observa_puntos(p_activo boolean, p_id_sintoma integer, p_id_servicio integer)
RETURNS TABLE (id_observacion_punto integer, id_observacion integer, descripcion varchar, activo boolean)
LANGUAGE sql STABLE AS $$
    SELECT op.id_observacion_punto, o.id_observacion, o.descripcion, op.activo
      FROM taller_conf.prueba_carretera_observ_puntos op JOIN taller_conf.prueba_carretera_observaciones o ON o.id_observacion = op.id_observacion
     WHERE op.activo = p_activo AND op.id_sintoma = p_id_sintoma AND op.id_servicio = p_id_servicio
     ORDER BY o.descripcion;
$$;

CREATE OR REPLACE FUNCTION taller_conf.ft_proc_devuelve_prueba_carretera_observ_puntos_servicios(p_id_servicio integer, p_nulo boolean)
RETURNS TABLE (id_observacion_punto integer, id_observacion integer, descripcion varchar, activo boolean)
LANGUAGE sql STABLE AS $$
    SELECT * FROM taller_conf.ft_proc_devuelve_pruebas_carreteras_observa_puntos(NOT p_nulo, 0, p_id_servicio);
$$;

CREATE OR REPLACE FUNCTION taller_conf.ft_mant_insert_update_prueba_carreetera_observ_descrip(p_descripcion varchar, "p_id_HallazgosSintoma" integer)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE v_id integer;
BEGIN
    IF EXISTS (SELECT 1 FROM taller_conf.prueba_carretera_observaciones WHERE upper(descripcion) = upper(p_descripcion) AND id_observacion <> $2) THEN
        RAISE EXCEPTION 'Ya existe el hallazgo %', p_descripcion;
    END IF;
    IF $2 <> 0 THEN
        UPDATE taller_conf.prueba_carretera_observaciones SET descripcion = p_descripcion WHERE id_observacion = $2;
        RETURN $2;
    END IF;
    INSERT INTO taller_conf.prueba_carretera_observaciones (descripcion) VALUES (p_descripcion) RETURNING id_observacion INTO v_id;
    RETURN v_id;
END $$;

CREATE OR REPLACE FUNCTION taller_conf.ft_mant_update_prueba_carretera_observaciones_activo(p_id_observacion integer, p_nulo boolean)
RETURNS boolean LANGUAGE plpgsql AS $$
BEGIN
    UPDATE taller_conf.prueba_carretera_observaciones SET nulo = p_nulo WHERE id_observacion = p_id_observacion;
    RETURN FOUND;
END $$;

CREATE OR REPLACE FUNCTION taller_conf.ft_mant_insert_prueba_carretera_observ_puntos(p_id_hallazgo integer, p_id_sintoma integer, p_id_servicio integer DEFAULT 0)
RETURNS boolean LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO taller_conf.prueba_carretera_observ_puntos (id_observacion, id_sintoma, id_servicio)
    VALUES (p_id_hallazgo, p_id_sintoma, p_id_servicio)
    ON CONFLICT (id_observacion, id_sintoma, id_servicio) DO UPDATE SET activo = true;
    RETURN true;
END $$;

CREATE OR REPLACE FUNCTION taller_conf.ft_mant_prueba_carretera_observ_puntos_activo(p_nulo boolean, p_id_observacion integer, p_id_sintoma integer, p_id_servicio integer DEFAULT 0)
RETURNS boolean LANGUAGE plpgsql AS $$
BEGIN
    UPDATE taller_conf.prueba_carretera_observ_puntos SET activo = NOT p_nulo
     WHERE id_observacion = p_id_observacion AND id_sintoma = p_id_sintoma AND id_servicio = p_id_servicio;
    RETURN FOUND;
END $$;

-- ---------------------------------------------------------------- servicios
CREATE OR REPLACE FUNCTION taller_conf.ft_view_servicios_lista(p_nulo boolean, p_manuales boolean)
RETURNS TABLE (id integer, descripcion varchar, codigoproducto varchar, nulo boolean, es_removible boolean, manual boolean, mayor_que_uno boolean)
LANGUAGE sql STABLE AS $$
    SELECT s.id_servicio, s.descripcion, s.codigoproducto, s.nulo, s.es_removible, s.manual, s.mayor_que_uno
      FROM taller_conf.servicios s WHERE s.nulo = p_nulo AND s.manual = p_manuales ORDER BY s.descripcion;
$$;

CREATE OR REPLACE FUNCTION taller_conf.ft_view_servicios_grupos()
RETURNS TABLE (id integer, descripcion varchar, contiene boolean)
LANGUAGE sql STABLE AS $$
    SELECT g.id_grupo_servicio, g.descripcion, false FROM taller_conf.servicios_grupos g WHERE g.activo ORDER BY g.descripcion;
$$;

CREATE OR REPLACE FUNCTION taller_conf.ft_mant_insert_update_servicio_descripcion(p_descripcion varchar, p_codigo_empleado varchar, p_id_servicio integer, p_codigoproducto varchar)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE v_id integer;
BEGIN
    IF EXISTS (SELECT 1 FROM taller_conf.servicios WHERE upper(descripcion) = upper(p_descripcion) AND id_servicio <> p_id_servicio) THEN
        RAISE EXCEPTION 'Ya existe el servicio %', p_descripcion;
    END IF;
    IF p_id_servicio <> 0 THEN
        UPDATE taller_conf.servicios SET descripcion = p_descripcion, codigoproducto = NULLIF(p_codigoproducto, ''), codigo_empleado = p_codigo_empleado
         WHERE id_servicio = p_id_servicio;
        RETURN p_id_servicio;
    END IF;
    INSERT INTO taller_conf.servicios (descripcion, codigoproducto, codigo_empleado)
    VALUES (p_descripcion, NULLIF(p_codigoproducto, ''), p_codigo_empleado) RETURNING id_servicio INTO v_id;
    RETURN v_id;
END $$;

CREATE OR REPLACE FUNCTION taller_conf.ft_mant_update_servicios_pasa_de_manual_a_oficial(p_id_servicio integer)
RETURNS boolean LANGUAGE plpgsql AS $$
BEGIN
    UPDATE taller_conf.servicios SET manual = false WHERE id_servicio = p_id_servicio;
    RETURN FOUND;
END $$;

CREATE OR REPLACE FUNCTION taller_conf.ft_mant_update_servicios_nulo(p_id_servicio integer, p_codigo_empleado varchar, p_nulo boolean)
RETURNS boolean LANGUAGE plpgsql AS $$
BEGIN
    UPDATE taller_conf.servicios SET nulo = p_nulo, codigo_empleado = p_codigo_empleado WHERE id_servicio = p_id_servicio;
    RETURN FOUND;
END $$;

CREATE OR REPLACE FUNCTION taller_conf.ft_proc_devuelve_sistemas_contiene_servicios(p_id_servicio integer)
RETURNS TABLE (id_sistema integer)
LANGUAGE sql STABLE AS $$
    SELECT ss.id_sistema FROM taller_conf.servicios_sistemas ss WHERE ss.id_servicio = p_id_servicio;
$$;

CREATE OR REPLACE FUNCTION taller_conf.ft_proc_devuelve_grupos_servicios(p_id_servicio integer)
RETURNS TABLE (id_grupo_servicio integer)
LANGUAGE sql STABLE AS $$
    SELECT s.id_grupo_servicio FROM taller_conf.servicios s WHERE s.id_servicio = p_id_servicio AND s.id_grupo_servicio IS NOT NULL;
$$;

CREATE OR REPLACE FUNCTION taller_conf.ft_mant_insert_delete_servicios_sistemas(p_id_servicio integer, p_id_sistema integer)
RETURNS boolean LANGUAGE plpgsql AS $$
BEGIN
    DELETE FROM taller_conf.servicios_sistemas WHERE id_servicio = p_id_servicio AND id_sistema = p_id_sistema;
    IF NOT FOUND THEN
        INSERT INTO taller_conf.servicios_sistemas (id_servicio, id_sistema) VALUES (p_id_servicio, p_id_sistema);
        RETURN true;
    END IF;
    RETURN false;
END $$;

CREATE OR REPLACE FUNCTION taller_conf.ft_mant_update_servicios_pertenece_grupo(p_id_servicio integer, p_id_grupo_sintoma integer, p_codigo_empleado varchar)
RETURNS boolean LANGUAGE plpgsql AS $$
BEGIN
    UPDATE taller_conf.servicios
       SET id_grupo_servicio = CASE WHEN id_grupo_servicio = p_id_grupo_sintoma THEN NULL ELSE p_id_grupo_sintoma END,
           codigo_empleado = p_codigo_empleado
     WHERE id_servicio = p_id_servicio;
    RETURN FOUND;
END $$;

CREATE OR REPLACE FUNCTION taller_conf.ft_mant_update_servicios_mayor_que_uno(p_id_servicio integer, p_mayor_que_uno boolean)
RETURNS boolean LANGUAGE plpgsql AS $$
BEGIN
    UPDATE taller_conf.servicios SET mayor_que_uno = p_mayor_que_uno WHERE id_servicio = p_id_servicio;
    RETURN FOUND;
END $$;

CREATE OR REPLACE FUNCTION taller_conf.ft_mant_update_servicios_es_removible(p_id_servicio integer, p_es_removible boolean)
RETURNS boolean LANGUAGE plpgsql AS $$
BEGIN
    UPDATE taller_conf.servicios SET es_removible = p_es_removible WHERE id_servicio = p_id_servicio;
    RETURN FOUND;
END $$;

-- ---------------------------------------------------------------- codigos de falla
CREATE OR REPLACE FUNCTION taller_conf.ft_view_codigos_falla(p_habilitado boolean)
RETURNS TABLE (id_codigo_falla integer, codigo varchar, descripcion varchar, habilitado boolean, manual boolean)
LANGUAGE sql STABLE AS $$
    SELECT c.id_codigo_falla, c.codigo, c.descripcion, c.habilitado, c.manual FROM taller_conf.codigos_falla c
     WHERE c.habilitado = p_habilitado ORDER BY c.codigo;
$$;

CREATE OR REPLACE FUNCTION taller_conf.ft_mant_insert_codigo_fallas(p_codigo varchar, p_descripcion varchar, p_codigo_empleado varchar)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE v_id integer;
BEGIN
    IF EXISTS (SELECT 1 FROM taller_conf.codigos_falla WHERE upper(codigo) = upper(p_codigo)) THEN
        RAISE EXCEPTION 'Ya existe el codigo de falla %', p_codigo;
    END IF;
    INSERT INTO taller_conf.codigos_falla (codigo, descripcion, codigo_empleado) VALUES (upper(p_codigo), p_descripcion, p_codigo_empleado)
    RETURNING id_codigo_falla INTO v_id;
    RETURN v_id;
END $$;

CREATE OR REPLACE FUNCTION taller_conf.ft_mant_update_codigo_fallas(p_id_codigo integer, p_codigo varchar, p_descripcion varchar, p_codigo_empleado varchar)
RETURNS boolean LANGUAGE plpgsql AS $$
BEGIN
    IF EXISTS (SELECT 1 FROM taller_conf.codigos_falla WHERE upper(codigo) = upper(p_codigo) AND id_codigo_falla <> p_id_codigo) THEN
        RAISE EXCEPTION 'Ya existe el codigo de falla %', p_codigo;
    END IF;
    UPDATE taller_conf.codigos_falla SET codigo = upper(p_codigo), descripcion = p_descripcion, codigo_empleado = p_codigo_empleado
     WHERE id_codigo_falla = p_id_codigo;
    RETURN FOUND;
END $$;

CREATE OR REPLACE FUNCTION taller_conf.ft_mant_update_codigo_fallas_habilitado(p_codigo integer, p_habilitado boolean)
RETURNS boolean LANGUAGE plpgsql AS $$
BEGIN
    UPDATE taller_conf.codigos_falla SET habilitado = p_habilitado WHERE id_codigo_falla = p_codigo;
    RETURN FOUND;
END $$;

CREATE OR REPLACE FUNCTION taller_conf.ft_mant_update_codigos_falla_manual(p_codigo integer, p_manual boolean)
RETURNS boolean LANGUAGE plpgsql AS $$
BEGIN
    UPDATE taller_conf.codigos_falla SET manual = p_manual WHERE id_codigo_falla = p_codigo;
    RETURN FOUND;
END $$;

-- ---------------------------------------------------------------- marcas y modelos
CREATE OR REPLACE FUNCTION taller_conf.ft_devuelve_marcas(p_activo boolean)
RETURNS TABLE (id_marca integer, marca varchar, icono varchar, activo boolean)
LANGUAGE sql STABLE AS $$
    SELECT m.marcaid, m.marca, m.icono, m.activo FROM taller.marca m WHERE m.activo = p_activo ORDER BY m.marca;
$$;

CREATE OR REPLACE FUNCTION taller_conf.ft_mant_insert_marca(p_marca varchar, p_codigoempleado varchar)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE v_id integer;
BEGIN
    IF EXISTS (SELECT 1 FROM taller.marca WHERE upper(marca) = upper(p_marca)) THEN
        RAISE EXCEPTION 'Ya existe la marca %', p_marca;
    END IF;
    INSERT INTO taller.marca (marca) VALUES (p_marca) RETURNING marcaid INTO v_id;
    RETURN v_id;
END $$;

-- p_tipo: 1 cambia el nombre, 2 el icono, 3 el estado activo (p_activo).
CREATE OR REPLACE FUNCTION taller_conf.ft_mant_update_marca(p_id_marca integer, p_valor varchar, p_codigoempleado varchar, p_tipo integer, p_activo boolean DEFAULT true)
RETURNS boolean LANGUAGE plpgsql AS $$
BEGIN
    IF p_tipo = 1 THEN
        UPDATE taller.marca SET marca = p_valor WHERE marcaid = p_id_marca;
    ELSIF p_tipo = 2 THEN
        UPDATE taller.marca SET icono = p_valor WHERE marcaid = p_id_marca;
    ELSE
        UPDATE taller.marca SET activo = p_activo WHERE marcaid = p_id_marca;
    END IF;
    RETURN FOUND;
END $$;

CREATE OR REPLACE FUNCTION taller_conf.ft_pro_devuelve_directorio_para_marcas()
RETURNS varchar LANGUAGE sql STABLE AS $$
    SELECT directorio FROM area_servicio.directorios_fotos WHERE codigo = '04';
$$;

CREATE OR REPLACE FUNCTION taller_conf.ft_devuelve_modelos(p_id_marca integer, p_activo boolean)
RETURNS TABLE (id_modelo integer, modelo varchar, id_estilo integer, activo boolean)
LANGUAGE sql STABLE AS $$
    SELECT m.modeloid, m.modelo, m.id_estilo, m.activo FROM taller.modelo m
     WHERE m.marcaid = p_id_marca AND m.activo = p_activo ORDER BY m.modelo;
$$;

CREATE OR REPLACE FUNCTION taller_conf.ft_mant_insert_modelo(p_id_marca integer, p_modelo varchar, p_codigoempleado varchar)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE v_id integer;
BEGIN
    IF EXISTS (SELECT 1 FROM taller.modelo WHERE marcaid = p_id_marca AND upper(modelo) = upper(p_modelo)) THEN
        RAISE EXCEPTION 'Ya existe el modelo % en la marca', p_modelo;
    END IF;
    INSERT INTO taller.modelo (marcaid, modelo) VALUES (p_id_marca, p_modelo) RETURNING modeloid INTO v_id;
    RETURN v_id;
END $$;

-- p_tipo: 1 cambia el nombre, 2 el estilo, 3 el estado activo (p_activo).
CREATE OR REPLACE FUNCTION taller_conf.ft_mant_update_modelo(p_tipo integer, p_id_modelo integer, p_modelo varchar, p_id_estilo integer, p_codigoempleado varchar, p_activo boolean DEFAULT true)
RETURNS boolean LANGUAGE plpgsql AS $$
BEGIN
    IF p_tipo = 1 THEN
        UPDATE taller.modelo SET modelo = p_modelo WHERE modeloid = p_id_modelo;
    ELSIF p_tipo = 2 THEN
        UPDATE taller.modelo SET id_estilo = p_id_estilo WHERE modeloid = p_id_modelo;
    ELSE
        UPDATE taller.modelo SET activo = p_activo WHERE modeloid = p_id_modelo;
    END IF;
    RETURN FOUND;
END $$;

-- ---------------------------------------------------------------- productos adicionales
-- p_tipo_vista: 1 activos, 2 inactivos.
CREATE OR REPLACE FUNCTION area_servicio.ft_view_productos_adicionales_mantenimiento(p_tipo_vista integer)
RETURNS TABLE (codigoproducto varchar, descripcion varchar, tiene_foto boolean, nulo boolean, id_producto_adicional integer)
LANGUAGE sql STABLE AS $$
    SELECT a.codigoproducto, a.descripcion,
           EXISTS (SELECT 1 FROM area_servicio.productos_imagenes i WHERE i.codigoproducto = a.codigoproducto),
           a.nulo, a.id_producto_adicional
      FROM area_servicio.productos_adicionales a
     WHERE a.nulo = (p_tipo_vista = 2) ORDER BY a.codigoproducto;
$$;

-- p_check es el estado activo que se quiere.
CREATE OR REPLACE FUNCTION area_servicio.ft_mant_activar_inactivar_producto_adicional(p_check boolean, p_id_producto_adicional integer, p_usuario varchar)
RETURNS boolean LANGUAGE plpgsql AS $$
BEGIN
    UPDATE area_servicio.productos_adicionales SET nulo = NOT p_check, codigo_empleado = p_usuario
     WHERE id_producto_adicional = p_id_producto_adicional;
    RETURN FOUND;
END $$;

CREATE OR REPLACE FUNCTION area_servicio.ft_mant_guardar_producto_adicional(p_codigoproducto varchar, p_codigoempleado varchar, p_descripcion varchar)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE v_id integer;
BEGIN
    IF NOT EXISTS (SELECT 1 FROM public.producto WHERE codigoproducto = p_codigoproducto) THEN
        RAISE EXCEPTION 'El producto % no existe', p_codigoproducto;
    END IF;
    IF EXISTS (SELECT 1 FROM area_servicio.productos_adicionales WHERE codigoproducto = p_codigoproducto) THEN
        RAISE EXCEPTION 'El producto % ya es un producto adicional', p_codigoproducto;
    END IF;
    INSERT INTO area_servicio.productos_adicionales (codigoproducto, descripcion, codigo_empleado)
    VALUES (p_codigoproducto, p_descripcion, p_codigoempleado) RETURNING id_producto_adicional INTO v_id;
    RETURN v_id;
END $$;

CREATE OR REPLACE FUNCTION area_servicio.ft_proc_buscar_descripcion_producto(p_codigoproducto varchar)
RETURNS TABLE (descripcion varchar)
LANGUAGE sql STABLE AS $$
    SELECT p.descripcion FROM public.producto p WHERE p.codigoproducto = p_codigoproducto;
$$;

CREATE OR REPLACE FUNCTION area_servicio.ft_proc_devuelve_imagenes_producto(p_codigoproducto varchar, p_sucursal varchar)
RETURNS TABLE (ubicacion varchar)
LANGUAGE sql STABLE AS $$
    SELECT i.ubicacion FROM area_servicio.productos_imagenes i WHERE i.codigoproducto = p_codigoproducto ORDER BY i.ubicacion;
$$;

-- ---------------------------------------------------------------- permisos, deteccion, reproceso
CREATE OR REPLACE FUNCTION taller_conf.ft_view_modulos_taller()
RETURNS TABLE (id_modulo integer, descripcion varchar)
LANGUAGE sql STABLE AS $$
    SELECT m.id_modulo, m.descripcion FROM taller_conf.modulos_taller m ORDER BY m.descripcion;
$$;

CREATE OR REPLACE FUNCTION taller_conf.ft_view_permisos_modulos()
RETURNS TABLE (codigo_empleado varchar, empleado text, id_modulo integer, modulo varchar)
LANGUAGE sql STABLE AS $$
    SELECT p.codigo_empleado,
           (SELECT e.primernombre || ' ' || e.primerapellido FROM public.empleados e WHERE e.codigoempleado = p.codigo_empleado LIMIT 1),
           p.id_modulo, m.descripcion
      FROM taller_conf.permisos_modulos p JOIN taller_conf.modulos_taller m ON m.id_modulo = p.id_modulo
     ORDER BY p.codigo_empleado, m.descripcion;
$$;

-- Falso si el codigo de empleado no existe.
CREATE OR REPLACE FUNCTION taller_conf.ft_mant_permiso_modulo(p_codigo_empleado varchar, p_id_modulo integer, p_permitido boolean, p_usuario varchar)
RETURNS boolean LANGUAGE plpgsql AS $$
BEGIN
    IF NOT EXISTS (SELECT 1 FROM public.empleados WHERE codigoempleado = p_codigo_empleado) THEN
        RETURN false;
    END IF;
    IF p_permitido THEN
        INSERT INTO taller_conf.permisos_modulos (codigo_empleado, id_modulo, usuario)
        VALUES (p_codigo_empleado, p_id_modulo, p_usuario) ON CONFLICT DO NOTHING;
    ELSE
        DELETE FROM taller_conf.permisos_modulos WHERE codigo_empleado = p_codigo_empleado AND id_modulo = p_id_modulo;
    END IF;
    RETURN true;
END $$;

CREATE OR REPLACE FUNCTION taller_conf.ft_view_productos_deteccion_historial(p_activo boolean)
RETURNS TABLE (codigoproducto varchar, descripcion varchar, meses integer, activo boolean)
LANGUAGE sql STABLE AS $$
    SELECT d.codigoproducto, p.descripcion, d.meses, d.activo
      FROM taller_conf.productos_deteccion_historial d JOIN public.producto p ON p.codigoproducto = d.codigoproducto
     WHERE d.activo = p_activo ORDER BY d.codigoproducto;
$$;

-- Falso si el codigo no existe en productos.
CREATE OR REPLACE FUNCTION taller_conf.ft_mant_producto_deteccion_historial(p_codigoproducto varchar, p_meses integer, p_activo boolean, p_codigo_empleado varchar)
RETURNS boolean LANGUAGE plpgsql AS $$
BEGIN
    IF NOT EXISTS (SELECT 1 FROM public.producto WHERE codigoproducto = p_codigoproducto) THEN
        RETURN false;
    END IF;
    INSERT INTO taller_conf.productos_deteccion_historial (codigoproducto, meses, activo, codigo_empleado)
    VALUES (p_codigoproducto, p_meses, p_activo, p_codigo_empleado)
    ON CONFLICT (codigoproducto) DO UPDATE SET meses = EXCLUDED.meses, activo = EXCLUDED.activo, codigo_empleado = EXCLUDED.codigo_empleado;
    RETURN true;
END $$;

CREATE OR REPLACE FUNCTION taller_conf.ft_view_motivos_reproceso(p_activo boolean)
RETURNS TABLE (id_motivo integer, descripcion varchar, activo boolean)
LANGUAGE sql STABLE AS $$
    SELECT m.id_motivo, m.descripcion, m.activo FROM taller_conf.motivos_reproceso m WHERE m.activo = p_activo ORDER BY m.descripcion;
$$;

-- Sin id agrega un motivo; con id cambia su descripcion y su estado.
CREATE OR REPLACE FUNCTION taller_conf.ft_mant_motivo_reproceso(p_id_motivo integer, p_descripcion varchar, p_activo boolean, p_codigo_empleado varchar)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE v_id integer;
BEGIN
    IF EXISTS (SELECT 1 FROM taller_conf.motivos_reproceso WHERE upper(descripcion) = upper(p_descripcion) AND id_motivo <> p_id_motivo) THEN
        RAISE EXCEPTION 'Ya existe el motivo de reproceso %', p_descripcion;
    END IF;
    IF p_id_motivo <> 0 THEN
        UPDATE taller_conf.motivos_reproceso SET descripcion = p_descripcion, activo = p_activo, codigo_empleado = p_codigo_empleado
         WHERE id_motivo = p_id_motivo;
        RETURN p_id_motivo;
    END IF;
    INSERT INTO taller_conf.motivos_reproceso (descripcion, activo, codigo_empleado) VALUES (p_descripcion, p_activo, p_codigo_empleado)
    RETURNING id_motivo INTO v_id;
    RETURN v_id;
END $$;
