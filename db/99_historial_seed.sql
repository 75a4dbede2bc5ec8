-- Filas sin las que no arrancan los trabajos del historial: la carpeta de esta maquina
-- donde van las fotos y videos de los puntos de inspeccion, y las direcciones de los reportes web
-- de la ficha (servidor de paginas local; el id de la ficha va al final).
INSERT INTO area_servicio.configuracion_multimedia (id, directorio)
VALUES (1, '/tmp/workshop/puntos_inspeccion_multimedia')
ON CONFLICT (id) DO NOTHING;

INSERT INTO area_servicio.configuracion_reportes_web (url_reporte_diagnostico, url_reporte_ingreso)
SELECT 'http://127.0.0.1:8025/taller/ficha/diagnostico?id_ficha=', 'http://127.0.0.1:8025/taller/ficha/ingreso?id_ficha='
WHERE NOT EXISTS (SELECT 1 FROM area_servicio.configuracion_reportes_web);
