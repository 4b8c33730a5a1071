CREATE PROCEDURE `spEsfConsultarOrdenCodigo`()
BEGIN
    SELECT * FROM Esf ORDER BY Codigo;
END
