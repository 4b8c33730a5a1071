CREATE PROCEDURE `spEmpresasConsultar`(IN _EmpresaId INT)
BEGIN
    SELECT * FROM Empresa WHERE EmpresaId = _EmpresaId;
END
