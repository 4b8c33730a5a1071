CREATE PROCEDURE `spDetalleFormatoDocumentoModificarX`(IN _DetalleFormatoDocumentoId INT, IN _X DECIMAL(18,8))
BEGIN
    UPDATE DetalleFormatoDocumento SET X = _X WHERE DetalleFormatoDocumentoId = _DetalleFormatoDocumentoId;
END
