CREATE PROCEDURE `spNotaCreditoCompraPorCompraConsultarPorNotaCreditoCompra`(IN _NotaCreditoId INT)
BEGIN
    SELECT c.* FROM Compra c INNER JOIN NotaCreditoCompra_Compra r ON r.CompraId = c.CompraId WHERE r.NotaCreditoCompraId = _NotaCreditoId;
END
