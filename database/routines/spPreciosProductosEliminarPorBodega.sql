CREATE PROCEDURE `spPreciosProductosEliminarPorBodega`(IN _BodegaId INT)
BEGIN
    DELETE FROM PrecioProducto WHERE BodegaId = _BodegaId;
END
