-- Filas sin las que no arrancan trabajos del catalogo de inspecciones: el directorio de las
-- imagenes de los sistemas y los modulos a los que se da permiso.
INSERT INTO area_servicio.directorios_fotos (codigo, directorio) VALUES ('04', '/tmp/workshop_fotos')
ON CONFLICT (codigo) DO NOTHING;

INSERT INTO taller_conf.modulos_taller (descripcion) VALUES
    ('SISTEMAS DE INSPECCION'), ('SINTOMAS'), ('SERVICIOS'), ('CODIGOS DE FALLA'), ('VEHICULOS'),
    ('PRODUCTOS ADICIONALES'), ('DETECCION DE PRODUCTOS'), ('MOTIVOS DE REPROCESO')
ON CONFLICT (descripcion) DO NOTHING;
