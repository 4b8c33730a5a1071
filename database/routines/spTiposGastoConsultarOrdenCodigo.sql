CREATE PROCEDURE `spTiposGastoConsultarOrdenCodigo`()
BEGIN
    SELECT * FROM TipoGasto ORDER BY Codigo;
END
