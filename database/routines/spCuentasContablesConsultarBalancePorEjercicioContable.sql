CREATE PROCEDURE `spCuentasContablesConsultarBalancePorEjercicioContable`(IN _EjercicioContable INT, IN _CuentaContableId INT)
BEGIN
    -- Balance of the account, and of the accounts under it, at the end of the year _EjercicioContable:
    -- its opening balance of that year plus the entries of the year not voided (state 3), debits less
    -- credits, credits less debits for an account of credit nature.
    SELECT IFNULL(SUM(m.Valor), 0) FROM (
    SELECT (d.Debe - d.Haber) * CASE WHEN c.Naturaleza = 'ACREEDORA' THEN -1 ELSE 1 END AS Valor
    FROM DetalleLibroDiario d
    INNER JOIN LibroDiario l ON l.LibroDiarioId = d.LibroDiarioId
    INNER JOIN CuentaContable c ON c.CuentaContableId = d.CuentaContableId
    INNER JOIN CuentaContable a ON a.CuentaContableId = _CuentaContableId AND c.Codigo LIKE CONCAT(a.Codigo, '%')
    WHERE l.EstadoDocumentoId <> 3 AND YEAR(l.FechaEmision) = _EjercicioContable
    UNION ALL
    SELECT s.SaldoInicial
    FROM SaldoCuentaContable s
    INNER JOIN EjercicioContable e ON e.EjercicioContableId = s.EjercicioContableId
    INNER JOIN CuentaContable c ON c.CuentaContableId = s.CuentaContableId
    INNER JOIN CuentaContable a ON a.CuentaContableId = _CuentaContableId AND c.Codigo LIKE CONCAT(a.Codigo, '%')
    WHERE e.Ejercicio = _EjercicioContable) m;
END
