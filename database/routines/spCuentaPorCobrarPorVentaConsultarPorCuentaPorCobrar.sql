CREATE PROCEDURE `spCuentaPorCobrarPorVentaConsultarPorCuentaPorCobrar`(IN PorCuentaPorCobrar INT)
BEGIN
    SELECT v.* FROM Venta v INNER JOIN CuentaPorCobrar_Venta l ON l.VentaId = v.VentaId WHERE l.CuentaPorCobrarId = PorCuentaPorCobrar;
END
