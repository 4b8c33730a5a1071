CREATE PROCEDURE `spClasesProductoConsultarPorCodigo`(IN _Codigo VARCHAR(250))
BEGIN
    SELECT c.ClaseProductoId, c.LineaProductoId, c.Codigo, c.Nombre, c.TipoDescuento, 0 AS Seleccionado FROM ClaseProducto c
    WHERE c.Codigo = _Codigo;
END
