CREATE PROCEDURE `spRolPagoNominaConsultar`(IN _RolPagoNominaId INT)
BEGIN
    SELECT * FROM RolPagoNomina WHERE RolPagoNominaId = _RolPagoNominaId;
END
