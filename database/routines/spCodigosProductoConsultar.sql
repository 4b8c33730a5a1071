CREATE PROCEDURE `spCodigosProductoConsultar`(IN _ProductoId INT)
BEGIN
    SELECT CodigoProductoId, ProductoId, Codigo, Nombre, UnidadesCaja FROM CodigoProducto WHERE ProductoId = _ProductoId ORDER BY CodigoProductoId;
END
