CREATE PROCEDURE `spEsfModificarCuentaContable`(IN _EsfId INT, IN _CuentaContableId INT)
BEGIN
    UPDATE Esf SET CuentaContableId = _CuentaContableId WHERE EsfId = _EsfId;
END
