CREATE PROCEDURE `spMarcasProductosModificar`(IN _MarcaProductoId INT, IN _Codigo VARCHAR(250), IN _Nombre VARCHAR(250))
BEGIN
    UPDATE MarcaProducto SET Codigo = _Codigo, Nombre = _Nombre WHERE MarcaProductoId = _MarcaProductoId;
END
