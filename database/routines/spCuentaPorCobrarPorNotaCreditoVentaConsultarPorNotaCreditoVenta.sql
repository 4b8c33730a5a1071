CREATE PROCEDURE `spCuentaPorCobrarPorNotaCreditoVentaConsultarPorNotaCreditoVenta`(IN _NotaCreditoVentaId INT)
BEGIN
    SELECT e.*, 0 AS Seleccionado FROM CuentaPorCobrar e INNER JOIN CuentaPorCobrar_NotaCreditoVenta l ON l.CuentaPorCobrarId = e.CuentaPorCobrarId WHERE l.NotaCreditoVentaId = _NotaCreditoVentaId;
END
