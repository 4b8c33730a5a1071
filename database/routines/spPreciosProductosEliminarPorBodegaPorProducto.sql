CREATE PROCEDURE `spPreciosProductosEliminarPorBodegaPorProducto`(IN _BodegaId INT, IN _ProductoId INT)
BEGIN
    DELETE FROM PrecioProducto WHERE BodegaId = _BodegaId AND ProductoId = _ProductoId;
END
