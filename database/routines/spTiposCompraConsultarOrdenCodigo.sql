CREATE PROCEDURE `spTiposCompraConsultarOrdenCodigo`()
BEGIN
    SELECT * FROM TipoCompra ORDER BY Codigo;
END
