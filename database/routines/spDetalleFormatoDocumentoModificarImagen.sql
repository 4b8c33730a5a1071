CREATE PROCEDURE `spDetalleFormatoDocumentoModificarImagen`(IN _DetalleFormatoDocumentoId INT, IN _Imagen LONGBLOB)
BEGIN
    UPDATE DetalleFormatoDocumento SET Imagen = _Imagen WHERE DetalleFormatoDocumentoId = _DetalleFormatoDocumentoId;
END
