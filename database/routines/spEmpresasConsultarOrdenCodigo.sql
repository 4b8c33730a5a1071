CREATE PROCEDURE `spEmpresasConsultarOrdenCodigo`()
BEGIN
    SELECT * FROM Empresa ORDER BY Codigo;
END
