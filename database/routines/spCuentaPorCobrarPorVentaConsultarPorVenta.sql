CREATE PROCEDURE `spCuentaPorCobrarPorVentaConsultarPorVenta`(IN _VentaId INT)
BEGIN
    SELECT e.*, 0 AS Seleccionado FROM CuentaPorCobrar e INNER JOIN CuentaPorCobrar_Venta l ON l.CuentaPorCobrarId = e.CuentaPorCobrarId WHERE l.VentaId = _VentaId;
END
