CREATE PROCEDURE `spClasesProductoConsultarPorNombre`(IN _LineaProductoId INT, IN _Nombre VARCHAR(250))
BEGIN
    SELECT c.ClaseProductoId, c.LineaProductoId, c.Codigo, c.Nombre, c.TipoDescuento, 0 AS Seleccionado FROM ClaseProducto c
    WHERE c.LineaProductoId = _LineaProductoId AND c.Nombre = _Nombre;
END
