-- Portal database (data store Default): schema and settings rows. Plain MariaDB; the cursors in
-- src/ run on it with the session in sql_mode='MSSQL'.
CREATE DATABASE IF NOT EXISTS portalcorredores CHARACTER SET utf8mb4;
USE portalcorredores;

CREATE TABLE IF NOT EXISTS PCParametro (
  PCParametroID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PCParametroTipo VARCHAR(40) NULL,
  PCParametroAtributo VARCHAR(40) NULL,
  PCParametroValor VARCHAR(200) NULL
);

CREATE TABLE IF NOT EXISTS PCCorredor (
  PCCorredorId DECIMAL(10,0) NOT NULL PRIMARY KEY,
  CorredorCodIdentificador VARCHAR(20) NULL,
  CorredorCodigo VARCHAR(40) NULL,
  CorredorNombreCompleto VARCHAR(200) NULL,
  CorredorVigenciaDesde DATETIME NULL,
  CorredorVigenciaHasta DATETIME NULL,
  CorredorActivo BOOLEAN NULL,
  CorredorFechaHoraRegistro DATETIME(3) NULL,
  CorredorEnvioBienvenida BOOLEAN NULL,
  CorredorTipo VARCHAR(40) NULL,
  CorredorCantidadAcceso INT NOT NULL,
  CorredorUltimoAcceso DATETIME NOT NULL,
  CorredorAceptacionConvenio BOOLEAN NOT NULL,
  CorredorFechaAceptacionConvenio DATETIME NOT NULL,
  CorredorOtrosSistemas VARCHAR(200) NOT NULL,
  CorredorToken VARCHAR(200) NOT NULL,
  CorredorFechaEnvioBienvenida DATETIME NOT NULL,
  CorredorCorreoContacto VARCHAR(200) NOT NULL
);

CREATE TABLE IF NOT EXISTS SecUser (
  SecUserId SMALLINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  SecUserName VARCHAR(100) NOT NULL UNIQUE,
  SecUserPassword VARCHAR(200) NULL,
  SecUserNombre VARCHAR(200) NULL
);

CREATE TABLE IF NOT EXISTS SecRole (
  SecRoleId SMALLINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  SecRoleName VARCHAR(40) NOT NULL
);

CREATE TABLE IF NOT EXISTS SecUserRole (
  SecUserId SMALLINT NOT NULL,
  SecRoleId SMALLINT NOT NULL,
  PRIMARY KEY (SecUserId, SecRoleId)
);

-- The SC3 web services: one row a service (attribute WS) and the connection rows.
DELETE FROM PCParametro;
INSERT INTO PCParametro (PCParametroTipo, PCParametroAtributo, PCParametroValor) VALUES
  ('ws_crear_corredor', 'WS', 'CrearEntidadCorredor'),
  ('ws_obtener_comunas', 'WS', 'ObtenerComunas'),
  ('ws_obtener_giros', 'WS', 'ObtenerGiros'),
  ('conexion_sc3', 'host', '127.0.0.1'),
  ('conexion_sc3', 'port', '8190'),
  ('conexion_sc3', 'baseurl', '/sc3/rest/'),
  ('conexion_sc3', 'secure', '0'),
  ('conexion_sc3', 'Client_id', 'portalcorredores'),
  ('conexion_sc3', 'username', 'portal'),
  ('conexion_sc3', 'password', 'sc3-portal');

INSERT INTO SecRole (SecRoleName) SELECT 'Corredor' FROM DUAL
  WHERE NOT EXISTS (SELECT 1 FROM SecRole WHERE SecRoleName = 'Corredor');
