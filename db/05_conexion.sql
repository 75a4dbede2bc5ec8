-- Billing date of each branch, read by Historial_de_Vehiculos/Clases/ConexionDB/TimeNow.cs
-- (FacturacionDate: "SELECT * FROM v2_fecha_facturacion_function(:sucursal)"). A branch without
-- a row has no billing date of its own: the function returns no row and the caller uses the
-- workstation's date.
CREATE TABLE IF NOT EXISTS public.fecha_facturacion (
    sucursal varchar(10) PRIMARY KEY,
    fecha    date NOT NULL
);

CREATE OR REPLACE FUNCTION public.v2_fecha_facturacion_function(p_sucursal varchar)
RETURNS SETOF date
LANGUAGE sql STABLE
AS $$
    SELECT fecha FROM public.fecha_facturacion WHERE sucursal = p_sucursal;
$$;
