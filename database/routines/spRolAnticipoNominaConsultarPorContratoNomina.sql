CREATE PROCEDURE `spRolAnticipoNominaConsultarPorContratoNomina`(IN _ContratoNominaId INT, IN _Anio INT, IN _Mes INT)
BEGIN
    SELECT * FROM RolAnticipoNomina WHERE ContratoNominaId = _ContratoNominaId AND Anio = _Anio AND Mes = _Mes;
END
