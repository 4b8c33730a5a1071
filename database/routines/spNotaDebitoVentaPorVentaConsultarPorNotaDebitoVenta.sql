CREATE PROCEDURE `spNotaDebitoVentaPorVentaConsultarPorNotaDebitoVenta`(IN _NotaDebitoVentaId INT)
BEGIN
    SELECT e.* FROM Venta e INNER JOIN NotaDebitoVenta_Venta l ON l.VentaId = e.VentaId WHERE l.NotaDebitoVentaId = _NotaDebitoVentaId;
END
