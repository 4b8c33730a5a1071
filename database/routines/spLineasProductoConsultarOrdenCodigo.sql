CREATE PROCEDURE `spLineasProductoConsultarOrdenCodigo`(IN _GeneroProducto VARCHAR(250))
BEGIN
    SELECT l.LineaProductoId, l.Codigo, l.Nombre, l.TipoDescuento, l.GeneroProducto, 0 AS Seleccionado FROM LineaProducto l
    WHERE _GeneroProducto = '' OR UPPER(l.GeneroProducto) = UPPER(_GeneroProducto)
    ORDER BY l.Codigo;
END
