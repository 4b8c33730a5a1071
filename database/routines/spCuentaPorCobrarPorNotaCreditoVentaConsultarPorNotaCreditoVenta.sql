CREATE PROCEDURE `spCuentaPorCobrarPorNotaCreditoVentaConsultarPorNotaCreditoVenta`(IN _NotaCreditoVentaId INT)
BEGIN
    SELECT e.* FROM CuentaPorCobrar e INNER JOIN CuentaPorCobrar_NotaCreditoVenta l ON l.CuentaPorCobrarId = e.CuentaPorCobrarId WHERE l.NotaCreditoVentaId = _NotaCreditoVentaId;
END
