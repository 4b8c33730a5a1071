CREATE PROCEDURE `spListasVentaConsultarCodigoSugerido`()
BEGIN
    SELECT COUNT(*) + 1 FROM ListaVenta;
END
