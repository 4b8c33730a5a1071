CREATE PROCEDURE `spLibroCajaPorRolAnticipoNominaConsultarPorRolAnticipoNomina`(IN _RolAnticipoNominaId INT)
BEGIN
    SELECT * FROM LibroCaja_RolAnticipoNomina WHERE RolAnticipoNominaId = _RolAnticipoNominaId;
END
