CREATE PROCEDURE `spLibroCajaPorRolAnticipoNominaAgregar`(IN _LibroCajaId INT, IN _RolAnticipoNominaId INT, IN _Tipo VARCHAR(250), IN _Monto DECIMAL(20,8))
BEGIN
    INSERT INTO LibroCaja_RolAnticipoNomina (LibroCajaId, RolAnticipoNominaId, Tipo, Monto) VALUES (_LibroCajaId, _RolAnticipoNominaId, _Tipo, _Monto);
END
