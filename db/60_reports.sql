-- Mail and page settings that the stand-ins of stubs/smtp and stubs/web serve.

-- Sending accounts that Historial_de_Vehiculos/Clases/Herramientas/Mensajero reads to mail the
-- intake sheet. On this machine the account points at the local SMTP receiver
-- (stubs/smtp/receptor_smtp.py, 127.0.0.1:2525, no TLS).
CREATE SCHEMA IF NOT EXISTS funciones;

CREATE TABLE IF NOT EXISTS funciones.configuracion_correos_galnelin (
    email            varchar(150) PRIMARY KEY,
    password         varchar(150) NOT NULL DEFAULT '',
    smtp_server      varchar(150) NOT NULL,
    smtp_server_port integer      NOT NULL DEFAULT 25,
    ssl              boolean      NOT NULL DEFAULT false
);

INSERT INTO funciones.configuracion_correos_galnelin (email, password, smtp_server, smtp_server_port, ssl)
VALUES ('ventas@taller.example', 'local', '127.0.0.1', 2525, false)
ON CONFLICT (email) DO NOTHING;

-- Sales scripts shown beside the combo and promotion screen (frmPromocionesComboTaller reads
-- url_script by tabkey); the page server stubs/web/servidor_paginas.py shows contenido.
CREATE SCHEMA IF NOT EXISTS telemercadeo;

CREATE TABLE IF NOT EXISTS telemercadeo.scripts (
    tabkey     varchar(100) PRIMARY KEY,
    url_script varchar(500) NOT NULL,
    contenido  text
);

INSERT INTO telemercadeo.scripts (tabkey, url_script)
VALUES ('Seleccion de Combos y Servicios', 'http://127.0.0.1:8025/telemercadeo/script?tabkey=Seleccion%20de%20Combos%20y%20Servicios')
ON CONFLICT (tabkey) DO NOTHING;
