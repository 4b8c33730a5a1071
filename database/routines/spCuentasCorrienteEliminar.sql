CREATE PROCEDURE `spCuentasCorrienteEliminar`(IN _CuentaCorrienteId INT)
BEGIN
    DELETE FROM CuentaCorriente WHERE CuentaCorrienteId = _CuentaCorrienteId;
END
