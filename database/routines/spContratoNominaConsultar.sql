CREATE PROCEDURE `spContratoNominaConsultar`(IN _ContratoNominaId INT)
BEGIN
    SELECT * FROM ContratoNomina WHERE ContratoNominaId = _ContratoNominaId;
END
