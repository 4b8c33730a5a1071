CREATE PROCEDURE `spEstablecimientosConsultarOrdenCodigo`(IN _EmpresaId INT)
BEGIN
    SELECT * FROM Establecimiento WHERE EmpresaId = _EmpresaId ORDER BY Codigo;
END
