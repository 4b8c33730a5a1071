CREATE PROCEDURE `spDetalleNotaDebitoCompraEliminar`(IN _NotaDebitoId INT)
BEGIN
    DELETE FROM DetalleNotaDebitoCompra WHERE NotaDebitoCompraId = _NotaDebitoId;
END
