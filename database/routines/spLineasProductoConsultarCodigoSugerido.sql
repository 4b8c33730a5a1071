CREATE PROCEDURE `spLineasProductoConsultarCodigoSugerido`()
BEGIN
    SELECT COUNT(*) + 1 FROM LineaProducto;
END
