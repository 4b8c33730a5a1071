CREATE PROCEDURE `spClasesProductoConsultar`(IN _ClaseProductoId INT)
BEGIN
    SELECT c.ClaseProductoId, c.LineaProductoId, c.Codigo, c.Nombre, c.TipoDescuento, 0 AS Seleccionado FROM ClaseProducto c
    WHERE c.ClaseProductoId = _ClaseProductoId;
END
