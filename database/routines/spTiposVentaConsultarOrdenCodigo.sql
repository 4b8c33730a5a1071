CREATE PROCEDURE `spTiposVentaConsultarOrdenCodigo`()
BEGIN
    SELECT * FROM TipoVenta ORDER BY Codigo;
END
