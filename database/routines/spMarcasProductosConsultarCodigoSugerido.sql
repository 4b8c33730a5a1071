CREATE PROCEDURE `spMarcasProductosConsultarCodigoSugerido`()
BEGIN
    SELECT COUNT(*) + 1 FROM MarcaProducto;
END
