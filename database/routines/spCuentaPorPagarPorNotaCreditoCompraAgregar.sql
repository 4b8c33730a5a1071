CREATE PROCEDURE `spCuentaPorPagarPorNotaCreditoCompraAgregar`(IN _CuentaPorPagarId INT, IN _NotaCreditoId INT)
BEGIN
    INSERT INTO CuentaPorPagar_NotaCreditoCompra (CuentaPorPagarId, NotaCreditoCompraId) VALUES (_CuentaPorPagarId, _NotaCreditoId);
    SELECT LAST_INSERT_ID();
END
