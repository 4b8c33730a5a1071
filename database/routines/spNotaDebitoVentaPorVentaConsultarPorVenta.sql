CREATE PROCEDURE `spNotaDebitoVentaPorVentaConsultarPorVenta`(IN _VentaId INT)
BEGIN
    SELECT e.* FROM NotaDebitoVenta e INNER JOIN NotaDebitoVenta_Venta l ON l.NotaDebitoVentaId = e.NotaDebitoVentaId WHERE l.VentaId = _VentaId;
END
