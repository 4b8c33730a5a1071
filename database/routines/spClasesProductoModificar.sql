CREATE PROCEDURE `spClasesProductoModificar`(IN _ClaseProductoId INT, IN _Codigo VARCHAR(250), IN _Nombre VARCHAR(250), IN _TipoDescuento VARCHAR(250))
BEGIN
    UPDATE ClaseProducto SET Codigo = _Codigo, Nombre = _Nombre, TipoDescuento = _TipoDescuento WHERE ClaseProductoId = _ClaseProductoId;
END
