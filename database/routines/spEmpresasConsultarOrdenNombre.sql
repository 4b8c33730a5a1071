CREATE PROCEDURE `spEmpresasConsultarOrdenNombre`()
BEGIN
    SELECT * FROM Empresa ORDER BY RazonSocial;
END
