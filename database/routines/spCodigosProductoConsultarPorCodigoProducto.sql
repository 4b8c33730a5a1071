CREATE PROCEDURE `spCodigosProductoConsultarPorCodigoProducto`(IN _CodigoProductoId INT)
BEGIN
    SELECT CodigoProductoId, ProductoId, Codigo, Nombre, UnidadesCaja FROM CodigoProducto WHERE CodigoProductoId = _CodigoProductoId;
END
