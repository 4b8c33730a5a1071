CREATE PROCEDURE `spInventarioPorNotaCreditoCompraEliminarPorNotaCreditoCompra`(IN _NotaCreditoCompraId INT)
BEGIN
    DELETE FROM Inventario_NotaCreditoCompra WHERE NotaCreditoCompraId = _NotaCreditoCompraId;
END
