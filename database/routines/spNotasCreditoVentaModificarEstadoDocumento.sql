CREATE PROCEDURE `spNotasCreditoVentaModificarEstadoDocumento`(IN _NotaCreditoId INT, IN _EstadoDocumentoId INT)
BEGIN
    UPDATE NotaCreditoVenta SET EstadoDocumentoId = _EstadoDocumentoId WHERE NotaCreditoVentaId = _NotaCreditoId;
END
