CREATE PROCEDURE `spDetalleNotaCreditoCompraEliminar`(IN _NotaCreditoId INT)
BEGIN
    DELETE FROM DetalleNotaCreditoCompra WHERE NotaCreditoCompraId = _NotaCreditoId;
END
