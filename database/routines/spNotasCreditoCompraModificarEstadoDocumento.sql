CREATE PROCEDURE `spNotasCreditoCompraModificarEstadoDocumento`(IN _NotaCreditoId INT, IN _EstadoDocumentoId INT)
BEGIN
    UPDATE NotaCreditoCompra SET EstadoDocumentoId = _EstadoDocumentoId WHERE NotaCreditoCompraId = _NotaCreditoId;
END
