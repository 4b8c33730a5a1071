CREATE PROCEDURE `spLineasProductoConsultarPorNombre`(IN _Nombre VARCHAR(250))
BEGIN
    SELECT l.LineaProductoId, l.Codigo, l.Nombre, l.TipoDescuento, l.GeneroProducto, 0 AS Seleccionado FROM LineaProducto l
    WHERE l.Nombre = _Nombre;
END
