CREATE PROCEDURE `spBancosConsultarOrdenCodigo`()
BEGIN
    SELECT * FROM Banco ORDER BY Codigo;
END
