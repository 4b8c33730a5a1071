CREATE PROCEDURE `spClasesProductoConsultarCodigoSugerido`()
BEGIN
    SELECT COUNT(*) + 1 FROM ClaseProducto;
END
