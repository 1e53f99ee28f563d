-- Stand-in for the SOF database, which can't be had here: the brokers table and the stored
-- procedure Crear_Corredor_unificado that prccrearcorredorsof calls (cursor P006G2).
CREATE DATABASE IF NOT EXISTS sof CHARACTER SET utf8mb4;
USE sof;

CREATE TABLE IF NOT EXISTS corredores (
  rut_corredor VARCHAR(40) NOT NULL PRIMARY KEY,
  nombre_corredor VARCHAR(150), nombre_corto_corredor VARCHAR(50), dir_corredor VARCHAR(150),
  selectComuna VARCHAR(250), ciudad VARCHAR(45), tipo_corredor VARCHAR(15), contacto_corredor VARCHAR(30),
  email_corredor VARCHAR(200), tipoub VARCHAR(45), dir_calle VARCHAR(200), numero_dir VARCHAR(45),
  tipodpto VARCHAR(45), numero_direccion VARCHAR(45), cPostal VARCHAR(45), vpc VARCHAR(45),
  id_corredor INT, vdesde_corredor DATE, vhasta_corredor DATE, activo VARCHAR(2),
  segmentoid INT, tiposegmentoid INT, tipo_vigencia VARCHAR(20)
);

DELIMITER //
CREATE OR REPLACE PROCEDURE Crear_Corredor_unificado(
  IN rut_corredor VARCHAR(40), IN nombre_corredor VARCHAR(150), IN nombre_corto_corredor VARCHAR(50),
  IN dir_corredor VARCHAR(150), IN selectComuna VARCHAR(250), IN ciudad VARCHAR(45), IN tipo_corredor VARCHAR(15),
  IN contacto_corredor VARCHAR(30), IN email_corredor VARCHAR(200), IN tipoub VARCHAR(45), IN dir_calle VARCHAR(200),
  IN numero_dir VARCHAR(45), IN tipodpto VARCHAR(45), IN numero_direccion VARCHAR(45), IN cPostal VARCHAR(45),
  IN vpc VARCHAR(45), IN id_corredor INT, IN vdesde_corredor DATE, IN vhasta_corredor DATE, IN activo VARCHAR(2),
  IN segmentoid INT, IN tiposegmentoid INT, IN tipo_vigencia VARCHAR(20), OUT Resultado INT)
BEGIN
  IF EXISTS (SELECT 1 FROM corredores c WHERE c.rut_corredor = rut_corredor) THEN
    SET Resultado = 0;
  ELSE
    INSERT INTO corredores VALUES (rut_corredor, nombre_corredor, nombre_corto_corredor, dir_corredor, selectComuna,
      ciudad, tipo_corredor, contacto_corredor, email_corredor, tipoub, dir_calle, numero_dir, tipodpto,
      numero_direccion, cPostal, vpc, id_corredor, vdesde_corredor, vhasta_corredor, activo, segmentoid,
      tiposegmentoid, tipo_vigencia);
    SET Resultado = 1;
  END IF;
END //
DELIMITER ;
