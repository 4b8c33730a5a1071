CREATE PROCEDURE `spNotaCreditoCompraPorCompraAgregar`(IN _NotaCreditoId INT, IN _CompraId INT)
BEGIN
    INSERT INTO NotaCreditoCompra_Compra (NotaCreditoCompraId, CompraId) VALUES (_NotaCreditoId, _CompraId);
    SELECT LAST_INSERT_ID();
END
