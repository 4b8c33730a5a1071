CREATE PROCEDURE `spCuentasCorrienteConsultar`(IN _CuentaCorrienteId INT)
BEGIN
    SELECT * FROM CuentaCorriente WHERE CuentaCorrienteId = _CuentaCorrienteId;
END
