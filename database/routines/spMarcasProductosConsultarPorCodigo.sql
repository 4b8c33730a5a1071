CREATE PROCEDURE `spMarcasProductosConsultarPorCodigo`(IN _Codigo VARCHAR(250))
BEGIN
    SELECT m.MarcaProductoId, m.Codigo, m.Nombre FROM MarcaProducto m
    WHERE m.Codigo = _Codigo;
END
