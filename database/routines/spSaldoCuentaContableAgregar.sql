CREATE PROCEDURE `spSaldoCuentaContableAgregar`(IN _EjercicioContableId INT, IN _CuentaContableId INT, IN _SaldoInicial DECIMAL(20,8))
BEGIN
    INSERT INTO SaldoCuentaContable (EjercicioContableId, CuentaContableId, SaldoInicial) VALUES (_EjercicioContableId, _CuentaContableId, _SaldoInicial);
    SELECT LAST_INSERT_ID();
END
