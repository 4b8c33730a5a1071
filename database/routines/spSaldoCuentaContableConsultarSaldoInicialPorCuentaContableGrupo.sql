CREATE PROCEDURE `spSaldoCuentaContableConsultarSaldoInicialPorCuentaContableGrupo`(IN _EjercicioContableId INT, IN _CuentaContableId INT)
BEGIN
    -- The opening balance of a fiscal year of the account and the accounts under it.
    SELECT IFNULL(SUM(s.SaldoInicial), 0) FROM SaldoCuentaContable s
    INNER JOIN CuentaContable c ON c.CuentaContableId = s.CuentaContableId
    INNER JOIN CuentaContable a ON a.CuentaContableId = _CuentaContableId AND c.Codigo LIKE CONCAT(a.Codigo, '%')
    WHERE s.EjercicioContableId = _EjercicioContableId;
END
