CREATE PROCEDURE `spEstablecimientosConsultarCodigoSugerido`(IN _EmpresaId INT)
BEGIN
    SELECT IFNULL(MAX(CAST(Codigo AS UNSIGNED)), 0) + 1 FROM Establecimiento WHERE EmpresaId = _EmpresaId;
END
