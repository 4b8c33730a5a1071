CREATE PROCEDURE `spSaldoCuentaContableModificarCuentaContable`(IN _SaldoCuentaContableId INT, IN _CuentaContableId INT)
BEGIN
    UPDATE SaldoCuentaContable SET CuentaContableId = _CuentaContableId WHERE SaldoCuentaContableId = _SaldoCuentaContableId;
END
