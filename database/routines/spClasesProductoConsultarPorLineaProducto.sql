CREATE PROCEDURE `spClasesProductoConsultarPorLineaProducto`(IN _LineaProductoId INT)
BEGIN
    SELECT c.ClaseProductoId, c.LineaProductoId, c.Codigo, c.Nombre, c.TipoDescuento, 0 AS Seleccionado FROM ClaseProducto c
    WHERE c.LineaProductoId = _LineaProductoId
    ORDER BY c.Codigo;
END
