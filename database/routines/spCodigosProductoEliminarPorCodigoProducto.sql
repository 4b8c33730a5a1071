CREATE PROCEDURE `spCodigosProductoEliminarPorCodigoProducto`(IN _CodigoProductoId INT)
BEGIN
    DELETE FROM PrecioCodigoProducto WHERE CodigoProductoId = _CodigoProductoId;
    DELETE FROM CodigoProducto WHERE CodigoProductoId = _CodigoProductoId;
END
