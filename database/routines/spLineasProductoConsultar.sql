CREATE PROCEDURE `spLineasProductoConsultar`(IN _LineaProductoId INT)
BEGIN
    SELECT l.LineaProductoId, l.Codigo, l.Nombre, l.TipoDescuento, l.GeneroProducto, 0 AS Seleccionado FROM LineaProducto l
    WHERE l.LineaProductoId = _LineaProductoId;
END
