CREATE PROCEDURE `spCodigosProductoEliminar`(IN _ProductoId INT)
BEGIN
    DELETE FROM PrecioCodigoProducto WHERE CodigoProductoId IN (SELECT CodigoProductoId FROM CodigoProducto WHERE ProductoId = _ProductoId);
    DELETE FROM CodigoProducto WHERE ProductoId = _ProductoId;
END
