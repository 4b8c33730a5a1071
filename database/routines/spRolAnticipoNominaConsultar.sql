CREATE PROCEDURE `spRolAnticipoNominaConsultar`(IN _RolAnticipoNominaId INT)
BEGIN
    SELECT * FROM RolAnticipoNomina WHERE RolAnticipoNominaId = _RolAnticipoNominaId;
END
