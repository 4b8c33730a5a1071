CREATE PROCEDURE `spLibroCajaPorRolAnticipoNominaEliminarPorLibroCajaPorRol`(IN _LibroCajaId INT, IN _RolAnticipoNominaId INT)
BEGIN
    DELETE FROM LibroCaja_RolAnticipoNomina WHERE LibroCajaId = _LibroCajaId AND RolAnticipoNominaId = _RolAnticipoNominaId;
END
