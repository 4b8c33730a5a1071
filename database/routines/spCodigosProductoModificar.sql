CREATE PROCEDURE `spCodigosProductoModificar`(IN _CodigoProductoId INT, IN _Codigo VARCHAR(250), IN _Nombre VARCHAR(250), IN _UnidadesCaja DECIMAL(20,8))
BEGIN
    UPDATE CodigoProducto SET Codigo = _Codigo, Nombre = _Nombre, UnidadesCaja = _UnidadesCaja WHERE CodigoProductoId = _CodigoProductoId;
END
