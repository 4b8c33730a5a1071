CREATE PROCEDURE `spDetalleOrdenCompraEliminar`(IN _OrdenCompraId INT)
BEGIN
    DELETE FROM DetalleOrdenCompra WHERE OrdenCompraId = _OrdenCompraId;
END
