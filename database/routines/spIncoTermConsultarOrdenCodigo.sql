CREATE PROCEDURE `spIncoTermConsultarOrdenCodigo`()
BEGIN
    SELECT * FROM IncoTerm ORDER BY Codigo;
END
