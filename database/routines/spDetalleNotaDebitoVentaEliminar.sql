CREATE PROCEDURE `spDetalleNotaDebitoVentaEliminar`(IN _NotaDebitoVentaId INT)
BEGIN
    DELETE FROM DetalleNotaDebitoVenta WHERE NotaDebitoVentaId = _NotaDebitoVentaId;
END
