CREATE PROCEDURE `spDetalleCompraEliminar`(IN _CompraId INT)
BEGIN
    DELETE FROM DetalleCompra WHERE CompraId = _CompraId;
END
