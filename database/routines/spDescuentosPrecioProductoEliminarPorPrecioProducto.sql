CREATE PROCEDURE `spDescuentosPrecioProductoEliminarPorPrecioProducto`(IN _PrecioProductoId INT)
BEGIN
    DELETE FROM DescuentoPrecioProducto WHERE PrecioProductoId = _PrecioProductoId;
END
