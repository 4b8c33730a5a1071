CREATE PROCEDURE `spMarcasProductosConsultarOrdenCodigo`()
BEGIN
    SELECT m.MarcaProductoId, m.Codigo, m.Nombre FROM MarcaProducto m
    ORDER BY m.Codigo;
END
