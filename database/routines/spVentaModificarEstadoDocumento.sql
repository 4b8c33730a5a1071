CREATE PROCEDURE `spVentaModificarEstadoDocumento`(IN _VentaId INT, IN _EstadoDocumentoId INT)
BEGIN
    UPDATE Venta SET EstadoDocumentoId = _EstadoDocumentoId WHERE VentaId = _VentaId;
END
