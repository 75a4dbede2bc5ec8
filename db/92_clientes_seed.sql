-- Rows the customer screens cannot start without: the customer types (chkFlota switches
-- between 1 and 3) and the e-mail types.
INSERT INTO taller.clientes_tipos (tipoclienteid, descripcion) VALUES
    (1, 'CLIENTE NORMAL'), (2, 'CLIENTE EMPRESA'), (3, 'CLIENTE FLOTA')
ON CONFLICT (tipoclienteid) DO NOTHING;

INSERT INTO taller.tipocorreo (tipo) VALUES ('PERSONAL'), ('TRABAJO')
ON CONFLICT (tipo) DO NOTHING;

-- Phone types: a phone row is kept only with its type picked from these (cTelefonos).
INSERT INTO taller.tipotelefono (tipo) VALUES ('CASA'), ('CELULAR'), ('TRABAJO')
ON CONFLICT (tipo) DO NOTHING;

-- Titles offered by the customer screens ("Srs." marks a company).
INSERT INTO taller.saludo (saludo) VALUES ('Sr.'), ('Sra.'), ('Srta.'), ('Srs.'), ('Dr.'), ('Ing.'), ('Lic.')
ON CONFLICT (saludo) DO NOTHING;

-- Parts of a vehicle specification offered by the vehicle catalogue (frmMantenimientoVehiculo).
INSERT INTO taller.vehiculotransmision (descripcion)
SELECT d FROM (VALUES ('AUTOMATICA'), ('MANUAL')) v(d)
 WHERE NOT EXISTS (SELECT 1 FROM taller.vehiculotransmision t WHERE t.descripcion = v.d);
INSERT INTO taller.vehiculotrenmanejo (descripcion)
SELECT d FROM (VALUES ('DELANTERO'), ('TRASERO'), ('4X4')) v(d)
 WHERE NOT EXISTS (SELECT 1 FROM taller.vehiculotrenmanejo t WHERE t.descripcion = v.d);
INSERT INTO taller.vehiculosuspencion_d (descripcion)
SELECT d FROM (VALUES ('INDEPENDIENTE'), ('EJE RIGIDO')) v(d)
 WHERE NOT EXISTS (SELECT 1 FROM taller.vehiculosuspencion_d t WHERE t.descripcion = v.d);
INSERT INTO taller.vehiculosuspencion_t (descripcion)
SELECT d FROM (VALUES ('INDEPENDIENTE'), ('EJE RIGIDO')) v(d)
 WHERE NOT EXISTS (SELECT 1 FROM taller.vehiculosuspencion_t t WHERE t.descripcion = v.d);
INSERT INTO taller.vehiculodireccion (descripcion)
SELECT d FROM (VALUES ('HIDRAULICA'), ('MECANICA'), ('ELECTRICA')) v(d)
 WHERE NOT EXISTS (SELECT 1 FROM taller.vehiculodireccion t WHERE t.descripcion = v.d);
INSERT INTO taller.vehiculoinyeccion (descripcion)
SELECT d FROM (VALUES ('MULTIPUNTO'), ('DIRECTA'), ('CARBURADOR')) v(d)
 WHERE NOT EXISTS (SELECT 1 FROM taller.vehiculoinyeccion t WHERE t.descripcion = v.d);
INSERT INTO taller.vehiculofrenos (descripcion)
SELECT d FROM (VALUES ('DISCO'), ('TAMBOR'), ('DISCO/TAMBOR')) v(d)
 WHERE NOT EXISTS (SELECT 1 FROM taller.vehiculofrenos t WHERE t.descripcion = v.d);

-- The vehicle catalogue offers as fuel, traction and style only the values that specifications
-- and models already use: one generic brand with a gasoline 2X4 sedan and a diesel 4X4 pickup
-- gives those lists their first values.
INSERT INTO taller.marca (marca, version)
SELECT 'GENERICO', 'STD' WHERE NOT EXISTS (SELECT 1 FROM taller.marca WHERE marca = 'GENERICO' AND version = 'STD');
INSERT INTO taller.modelo (marcaid, modelo, anio, estilo)
SELECT m.marcaid, 'GENERICO', 2000, v.estilo
  FROM taller.marca m, (VALUES ('SEDAN'), ('PICKUP')) v(estilo)
 WHERE m.marca = 'GENERICO' AND m.version = 'STD'
   AND NOT EXISTS (SELECT 1 FROM taller.modelo mo WHERE mo.marcaid = m.marcaid AND mo.modelo = 'GENERICO' AND mo.estilo = v.estilo);
INSERT INTO taller.especificacion (modeloid, descripcion, motor, combustible, traccion)
SELECT mo.modeloid, 'GENERICO GENERICO 2000 ' || mo.estilo, v.motor, v.combustible, v.traccion
  FROM taller.modelo mo
  JOIN taller.marca m ON m.marcaid = mo.marcaid AND m.marca = 'GENERICO' AND m.version = 'STD'
  JOIN (VALUES ('SEDAN', '1.6 L4', 'GASOLINA', '2X4'), ('PICKUP', '2.5 L4', 'DIESEL', '4X4')) v(estilo, motor, combustible, traccion) ON v.estilo = mo.estilo
 WHERE NOT EXISTS (SELECT 1 FROM taller.especificacion e WHERE e.modeloid = mo.modeloid);

-- The vehicle screen picks a specification through its engine (modelomotor): the generic
-- specifications hang on their model's engine.
INSERT INTO taller.modelomotor (modeloid, motor)
SELECT DISTINCT e.modeloid, e.motor
  FROM taller.especificacion e
  JOIN taller.modelo mo ON mo.modeloid = e.modeloid AND mo.modelo = 'GENERICO'
  JOIN taller.marca m ON m.marcaid = mo.marcaid AND m.marca = 'GENERICO' AND m.version = 'STD'
 WHERE NOT EXISTS (SELECT 1 FROM taller.modelomotor mm WHERE mm.modeloid = e.modeloid AND mm.motor = e.motor);
UPDATE taller.especificacion e
   SET modelomotorid = mm.modelomotorid
  FROM taller.modelomotor mm, taller.modelo mo, taller.marca m
 WHERE mm.modeloid = e.modeloid AND mm.motor = e.motor AND e.modelomotorid IS NULL
   AND mo.modeloid = e.modeloid AND mo.modelo = 'GENERICO'
   AND m.marcaid = mo.marcaid AND m.marca = 'GENERICO' AND m.version = 'STD';
