-- Rows the invoicing screens cannot work without: the kinds of customer identification document
-- (Galnelin.Core.Factura.TipoIdentificacionCliente: 1 RTN, 2 cédula) that their combos offer.
INSERT INTO public.tipo_documento_cliente (tipo_documento_id, descripcion) VALUES
    (1, 'RTN'),
    (2, 'CEDULA')
ON CONFLICT (tipo_documento_id) DO NOTHING;

-- The two kinds of delivery that frmEntregas offers (its list keeps tipoid '1' and '2'); a
-- delivery without a kind is not saved.
INSERT INTO taller.entrega_tipo (tipoid, descripcion) VALUES
    ('1', 'ENTREGA A MECANICO'),
    ('2', 'ENTREGA A CLIENTE')
ON CONFLICT (tipoid) DO NOTHING;
