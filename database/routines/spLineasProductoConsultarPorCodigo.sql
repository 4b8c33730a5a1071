CREATE PROCEDURE `spLineasProductoConsultarPorCodigo`(IN _Codigo VARCHAR(250))
BEGIN
    SELECT l.LineaProductoId, l.Codigo, l.Nombre, l.TipoDescuento, l.GeneroProducto, 0 AS Seleccionado FROM LineaProducto l
    WHERE l.Codigo = _Codigo;
END
