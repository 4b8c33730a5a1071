CREATE PROCEDURE `spNotaCreditoCompraPorCompraEliminarPorNotaCreditoCompra`(IN _NotaCreditoId INT)
BEGIN
    DELETE FROM NotaCreditoCompra_Compra WHERE NotaCreditoCompraId = _NotaCreditoId;
END
