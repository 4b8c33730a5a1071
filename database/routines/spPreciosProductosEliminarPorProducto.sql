CREATE PROCEDURE `spPreciosProductosEliminarPorProducto`(IN _ProductoId INT)
BEGIN
    DELETE FROM PrecioProducto WHERE ProductoId = _ProductoId;
END
