CREATE PROCEDURE `spDatosAdicionalesDetalleVentaAgregar`(IN _DetalleVentaId INT, IN _Descripcion VARCHAR(250), IN _Campo1 VARCHAR(250), IN _Campo2 VARCHAR(250), IN _Campo3 VARCHAR(250))
BEGIN
    INSERT INTO DatoAdicionalDetalleVenta (DetalleVentaId, Descripcion, Campo1, Campo2, Campo3)
    VALUES (_DetalleVentaId, _Descripcion, _Campo1, _Campo2, _Campo3);
    SELECT LAST_INSERT_ID();
END
