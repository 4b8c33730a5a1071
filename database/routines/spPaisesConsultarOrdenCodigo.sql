CREATE PROCEDURE `spPaisesConsultarOrdenCodigo`()
BEGIN
    SELECT * FROM Pais ORDER BY Codigo;
END
