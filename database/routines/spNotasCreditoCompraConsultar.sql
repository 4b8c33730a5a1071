CREATE PROCEDURE `spNotasCreditoCompraConsultar`(IN _NotaCreditoId INT)
BEGIN
    SELECT * FROM NotaCreditoCompra WHERE NotaCreditoCompraId = _NotaCreditoId;
END
