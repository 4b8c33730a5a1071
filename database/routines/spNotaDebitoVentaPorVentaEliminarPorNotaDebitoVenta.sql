CREATE PROCEDURE `spNotaDebitoVentaPorVentaEliminarPorNotaDebitoVenta`(IN _NotaDebitoVentaId INT)
BEGIN
    DELETE FROM NotaDebitoVenta_Venta WHERE NotaDebitoVentaId = _NotaDebitoVentaId;
END
