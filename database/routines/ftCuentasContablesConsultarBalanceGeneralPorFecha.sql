CREATE FUNCTION `ftCuentasContablesConsultarBalanceGeneralPorFecha`(_CuentaContableId INT, _Fecha DATETIME) RETURNS DECIMAL(18,8)
    READS SQL DATA
BEGIN
    -- Balance of the account, and of the accounts under it, at the end of a date: the opening balance of the
    -- date's year plus the year's entries not annulled up to the date, debits less credits (credits less debits
    -- for an account of credit nature).
    RETURN (SELECT IFNULL(SUM((d.Debe - d.Haber) * CASE WHEN c.Naturaleza = 'ACREEDORA' THEN -1 ELSE 1 END), 0)
        FROM DetalleLibroDiario d
        INNER JOIN LibroDiario l ON l.LibroDiarioId = d.LibroDiarioId
        INNER JOIN CuentaContable c ON c.CuentaContableId = d.CuentaContableId
        INNER JOIN CuentaContable a ON a.CuentaContableId = _CuentaContableId AND c.Codigo LIKE CONCAT(a.Codigo, '%')
        WHERE l.EstadoDocumentoId <> 3 AND YEAR(l.FechaEmision) = YEAR(_Fecha) AND DATE(l.FechaEmision) <= DATE(_Fecha))
        + (SELECT IFNULL(SUM(s.SaldoInicial), 0) FROM SaldoCuentaContable s
        INNER JOIN EjercicioContable e ON e.EjercicioContableId = s.EjercicioContableId
        INNER JOIN CuentaContable c ON c.CuentaContableId = s.CuentaContableId
        INNER JOIN CuentaContable a ON a.CuentaContableId = _CuentaContableId AND c.Codigo LIKE CONCAT(a.Codigo, '%')
        WHERE e.Ejercicio = YEAR(_Fecha));
END
