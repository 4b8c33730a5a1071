CREATE PROCEDURE `spCuentaPorPagarPorNotaCreditoCompraConsultarPorNotaCredito`(IN _NotaCreditoCompraId INT)
BEGIN
    SELECT c.*, 0 AS Seleccionado FROM CuentaPorPagar c INNER JOIN CuentaPorPagar_NotaCreditoCompra n ON n.CuentaPorPagarId = c.CuentaPorPagarId WHERE n.NotaCreditoCompraId = _NotaCreditoCompraId;
END
