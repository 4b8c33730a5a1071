CREATE PROCEDURE `spRolPagoNominaConsultarPorContratoNomina`(IN _ContratoNominaId INT, IN _PeriodoContableId INT)
BEGIN
    SELECT * FROM RolPagoNomina WHERE ContratoNominaId = _ContratoNominaId AND PeriodoContableId = _PeriodoContableId;
END
