CREATE PROCEDURE `spLibroDiarioPorNotaCreditoCompraEliminarPorNotaCreditoCompra`(IN _NotaCreditoCompraId INT)
BEGIN
    DELETE FROM LibroDiario_NotaCreditoCompra WHERE NotaCreditoCompraId = _NotaCreditoCompraId;
END
