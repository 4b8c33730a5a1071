CREATE PROCEDURE `spClasesProductoConsultarOrdenNombre`()
BEGIN
    SELECT c.ClaseProductoId, c.LineaProductoId, c.Codigo, c.Nombre, c.TipoDescuento, 0 AS Seleccionado FROM ClaseProducto c
    ORDER BY c.Nombre;
END
