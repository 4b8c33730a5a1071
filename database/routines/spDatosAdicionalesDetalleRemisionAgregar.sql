CREATE PROCEDURE `spDatosAdicionalesDetalleRemisionAgregar`(IN _DetalleRemisionId INT, IN _Descripcion VARCHAR(250), IN _Campo1 VARCHAR(250), IN _Campo2 VARCHAR(250), IN _Campo3 VARCHAR(250))
BEGIN
    INSERT INTO DatoAdicionalDetalleRemision (DetalleRemisionId, Descripcion, Campo1, Campo2, Campo3)
    VALUES (_DetalleRemisionId, _Descripcion, _Campo1, _Campo2, _Campo3);
    SELECT LAST_INSERT_ID();
END
