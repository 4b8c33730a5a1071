CREATE PROCEDURE `spSaldoCuentaContableModificarSaldoInicial`(IN _SaldoCuentaContableId INT, IN _Saldo DECIMAL(20,8), IN _Bloqueado VARCHAR(250))
BEGIN
    UPDATE SaldoCuentaContable SET SaldoInicial = _Saldo WHERE SaldoCuentaContableId = _SaldoCuentaContableId;
    UPDATE CuentaContable c INNER JOIN SaldoCuentaContable s ON s.CuentaContableId = c.CuentaContableId
    SET c.Bloqueada = _Bloqueado WHERE s.SaldoCuentaContableId = _SaldoCuentaContableId;
END
