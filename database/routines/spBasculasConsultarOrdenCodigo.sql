CREATE PROCEDURE `spBasculasConsultarOrdenCodigo`()
BEGIN
    SELECT * FROM Bascula ORDER BY Codigo;
END
