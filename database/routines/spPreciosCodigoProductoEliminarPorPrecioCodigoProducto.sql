CREATE PROCEDURE `spPreciosCodigoProductoEliminarPorPrecioCodigoProducto`(IN _PrecioCodigoProductoId INT)
BEGIN
    DELETE FROM PrecioCodigoProducto WHERE PrecioCodigoProductoId = _PrecioCodigoProductoId;
END
