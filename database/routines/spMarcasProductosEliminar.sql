CREATE PROCEDURE `spMarcasProductosEliminar`(IN _MarcaProductoId INT)
BEGIN
    DELETE FROM MarcaProducto WHERE MarcaProductoId = _MarcaProductoId;
END
