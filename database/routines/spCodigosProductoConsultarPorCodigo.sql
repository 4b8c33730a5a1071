CREATE PROCEDURE `spCodigosProductoConsultarPorCodigo`(IN _Codigo VARCHAR(250))
BEGIN
    SELECT CodigoProductoId, ProductoId, Codigo, Nombre, UnidadesCaja FROM CodigoProducto WHERE Codigo = _Codigo;
END
