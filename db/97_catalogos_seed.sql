-- Rows the catalogue screens cannot start without (issue 17).

-- The mechanic screen saves only with a category picked from this list.
INSERT INTO taller.categoria_mecanico_taller (c_categoria) VALUES ('A'), ('B'), ('C'), ('AYUDANTE')
ON CONFLICT DO NOTHING;
