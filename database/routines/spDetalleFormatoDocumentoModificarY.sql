CREATE PROCEDURE `spDetalleFormatoDocumentoModificarY`(IN _DetalleFormatoDocumentoId INT, IN _Y DECIMAL(18,8))
BEGIN
    UPDATE DetalleFormatoDocumento SET Y = _Y WHERE DetalleFormatoDocumentoId = _DetalleFormatoDocumentoId;
END
