-- Schemas of the workshop database. The tables of each module follow in the numbered files
-- beside this one (db/create.sh runs them in name order); a table is created in one file only.
CREATE SCHEMA IF NOT EXISTS taller;
CREATE SCHEMA IF NOT EXISTS taller_conf;
CREATE SCHEMA IF NOT EXISTS area_servicio;
