CREATE PROCEDURE `spCuentaPorCobrarPorNotaDebitoVentaConsultarPorNotaDebitoVenta`(IN _NotaDebitoVentaId INT)
BEGIN
    SELECT e.*, 0 AS Seleccionado FROM CuentaPorCobrar e INNER JOIN CuentaPorCobrar_NotaDebitoVenta l ON l.CuentaPorCobrarId = e.CuentaPorCobrarId WHERE l.NotaDebitoVentaId = _NotaDebitoVentaId;
END
