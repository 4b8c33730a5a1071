CREATE PROCEDURE `spNotaCreditoCompraPorCompraConsultarPorCompra`(IN _CompraId INT)
BEGIN
    SELECT n.* FROM NotaCreditoCompra n INNER JOIN NotaCreditoCompra_Compra r ON r.NotaCreditoCompraId = n.NotaCreditoCompraId WHERE r.CompraId = _CompraId;
END
