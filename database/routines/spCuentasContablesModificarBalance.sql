CREATE PROCEDURE `spCuentasContablesModificarBalance`(IN _CuentaContableId INT, IN _Balance DECIMAL(20,8))
BEGIN
    UPDATE CuentaContable SET Balance = _Balance, FechaUltimaTransaccion = NOW() WHERE CuentaContableId = _CuentaContableId;
END
