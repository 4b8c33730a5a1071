CREATE PROCEDURE `spTokensConsultarOrdenCodigo`()
BEGIN
    SELECT * FROM Token ORDER BY Codigo;
END
