CREATE PROCEDURE `spSaldoEriModificarCuentaContable`(IN _SaldoEriId INT, IN _CuentaContableId INT)
BEGIN
    UPDATE SaldoEri SET CuentaContableId = _CuentaContableId WHERE SaldoEriId = _SaldoEriId;
END
