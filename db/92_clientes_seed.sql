-- Rows the customer screens cannot start without: the customer types (chkFlota switches
-- between 1 and 3) and the e-mail types.
INSERT INTO taller.clientes_tipos (tipoclienteid, descripcion) VALUES
    (1, 'CLIENTE NORMAL'), (2, 'CLIENTE EMPRESA'), (3, 'CLIENTE FLOTA')
ON CONFLICT (tipoclienteid) DO NOTHING;

INSERT INTO taller.tipocorreo (tipo) VALUES ('PERSONAL'), ('TRABAJO')
ON CONFLICT (tipo) DO NOTHING;
