CREATE PROCEDURE `spTiposComprobanteDiarioConsultarOrdenCodigo`()
BEGIN
    SELECT * FROM TipoComprobanteDiario ORDER BY Codigo;
END
