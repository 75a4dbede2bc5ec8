-- Promociones, combos y listas de precios: lo que usan sus pantallas y que los
-- archivos anteriores no crean.

-- Hoja de inspeccion creada al elegir combos y promociones para la orden de una cita
-- (frmPromocionesComboTaller.GuardarInspeccionCita, frmHojaInspeccion.GuardarInspeccionCita).
-- La pantalla de combos se abre tambien sin cita: citaid 0.
CREATE TABLE IF NOT EXISTS telemercadeo.citashojasinspeccion (
    citashojasinspeccionid serial PRIMARY KEY,
    citaid                 integer NOT NULL DEFAULT 0,
    hojainspeccionid       integer NOT NULL,
    ordentrabajoid         integer NOT NULL,
    fecha                  timestamp NOT NULL DEFAULT now()
);
CREATE INDEX IF NOT EXISTS citashojasinspeccion_ot ON telemercadeo.citashojasinspeccion (ordentrabajoid);
