-- Rows the catalogue screens cannot start without.

-- The mechanic screen saves only with a category picked from this list.
INSERT INTO taller.categoria_mecanico_taller (c_categoria) VALUES ('A'), ('B'), ('C'), ('AYUDANTE')
ON CONFLICT DO NOTHING;

-- The specification screen loads every part of the row picked in its list (a new one starts while
-- that row is picked), and cannot show a row with a part missing: the generic specifications of the
-- customer seed take the first value of each part list.
UPDATE taller.especificacion SET
       chasis = coalesce(chasis, ''),
       peso = coalesce(peso, 0),
       transmisionid = coalesce(transmisionid, (SELECT min(transmisionid) FROM taller.vehiculotransmision)),
       trenmanejoid = coalesce(trenmanejoid, (SELECT min(trenmanejoid) FROM taller.vehiculotrenmanejo)),
       frenosid = coalesce(frenosid, (SELECT min(frenosid) FROM taller.vehiculofrenos)),
       direccionid = coalesce(direccionid, (SELECT min(direccionid) FROM taller.vehiculodireccion)),
       inyeccionid = coalesce(inyeccionid, (SELECT min(inyeccionid) FROM taller.vehiculoinyeccion)),
       suspencion_did = coalesce(suspencion_did, (SELECT min(suspencion_did) FROM taller.vehiculosuspencion_d)),
       suspencion_tid = coalesce(suspencion_tid, (SELECT min(suspencion_tid) FROM taller.vehiculosuspencion_t))
 WHERE chasis IS NULL OR peso IS NULL OR transmisionid IS NULL OR trenmanejoid IS NULL OR frenosid IS NULL
    OR direccionid IS NULL OR inyeccionid IS NULL OR suspencion_did IS NULL OR suspencion_tid IS NULL;
