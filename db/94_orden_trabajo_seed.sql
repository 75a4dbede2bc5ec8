-- Rows the work-order screen cannot start without.

-- VIP (preventive) service margins: frmServicioVIP reads the first row (plans due up to 2,000 km
-- past the order's reading are offered now; the next plans are those due within 5,000 km).
INSERT INTO taller.condiciones_vip (diferencia_pendiente, diferencia_proximos)
SELECT 2000, 5000 WHERE NOT EXISTS (SELECT 1 FROM taller.condiciones_vip);
