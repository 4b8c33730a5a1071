CREATE PROCEDURE `spMarcasProductosConsultar`(IN _MarcaProductoId INT)
BEGIN
    SELECT m.MarcaProductoId, m.Codigo, m.Nombre FROM MarcaProducto m
    WHERE m.MarcaProductoId = _MarcaProductoId;
END
