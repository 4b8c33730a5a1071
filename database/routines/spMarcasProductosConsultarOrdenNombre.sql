CREATE PROCEDURE `spMarcasProductosConsultarOrdenNombre`()
BEGIN
    SELECT m.MarcaProductoId, m.Codigo, m.Nombre FROM MarcaProducto m
    ORDER BY m.Nombre;
END
