CREATE PROCEDURE `repContabilidadConsultarBalances`(IN _EstablecimientoId INT, IN _Fecha DATETIME, IN _Nivel INT, IN _Estado INT)
BEGIN
    -- Balances of the chart of accounts at a date: the accounts of ACTIVO, PASIVO and PATRIMONIO start
    -- from their opening balance of the date's year (SaldoCuentaContable), the others (results) from
    -- zero, and add the journal entries of that year up to the date (LibroDiario, DetalleLibroDiario)
    -- that are not voided (state 3). A group account adds the accounts whose code starts with its own;
    -- an account of credit nature (Naturaleza ACREEDORA) shows credits less debits. Balance<month> is
    -- the balance at the end of each month of the year, _Balance<month> the month's movement.
    -- _EstablecimientoId (0: all) narrows the entries and opening balances, _Nivel (0: all) the accounts
    -- shown, _Estado the accounts: 1 the balance sheet, 2 the results, 0 all. TotalActivo, TotalPasivo,
    -- TotalPatrimonio and Resultado (results, credits less debits) are those of the whole chart.
    DROP TEMPORARY TABLE IF EXISTS tmpMovimientoContable;
    CREATE TEMPORARY TABLE tmpMovimientoContable AS
        SELECT c.Codigo, c.Tipo, c.Naturaleza, DATE(l.FechaEmision) AS Fecha,
            (d.Debe - d.Haber) * CASE WHEN c.Naturaleza = 'ACREEDORA' THEN -1 ELSE 1 END AS Valor
        FROM DetalleLibroDiario d
        INNER JOIN LibroDiario l ON l.LibroDiarioId = d.LibroDiarioId
        INNER JOIN CuentaContable c ON c.CuentaContableId = d.CuentaContableId
        LEFT JOIN PuntoEmision pe ON pe.PuntoEmisionId = l.PuntoEmisionId
        WHERE l.EstadoDocumentoId <> 3 AND YEAR(l.FechaEmision) = YEAR(_Fecha) AND DATE(l.FechaEmision) <= DATE(_Fecha)
            AND (_EstablecimientoId = 0 OR pe.EstablecimientoId = _EstablecimientoId)
        UNION ALL
        SELECT c.Codigo, c.Tipo, c.Naturaleza, MAKEDATE(YEAR(_Fecha), 1), s.SaldoInicial
        FROM SaldoCuentaContable s
        INNER JOIN EjercicioContable e ON e.EjercicioContableId = s.EjercicioContableId
        INNER JOIN CuentaContable c ON c.CuentaContableId = s.CuentaContableId
        WHERE e.Ejercicio = YEAR(_Fecha) AND c.Tipo IN ('ACTIVO', 'PASIVO', 'PATRIMONIO')
            AND (_EstablecimientoId = 0 OR s.EstablecimientoId = _EstablecimientoId);
    SELECT c.CuentaContableId, _Fecha AS Fecha, IFNULL(p.Codigo, '') AS CodigoCuentaContablePadre, c.Codigo AS CodigoCuentaContable,
        c.Nombre AS NombreCuentaContable, c.Tipo, c.Nivel, c.Genero,
        SUM(CASE WHEN m.Fecha <= LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 0 MONTH) THEN m.Valor ELSE 0 END) AS BalanceEnero,
        SUM(CASE WHEN m.Fecha > MAKEDATE(YEAR(_Fecha), 1) - INTERVAL 1 DAY AND m.Fecha <= LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 0 MONTH) THEN m.Valor ELSE 0 END) AS _BalanceEnero,
        SUM(CASE WHEN m.Fecha <= LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 1 MONTH) THEN m.Valor ELSE 0 END) AS BalanceFebrero,
        SUM(CASE WHEN m.Fecha > LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 0 MONTH) AND m.Fecha <= LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 1 MONTH) THEN m.Valor ELSE 0 END) AS _BalanceFebrero,
        SUM(CASE WHEN m.Fecha <= LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 2 MONTH) THEN m.Valor ELSE 0 END) AS BalanceMarzo,
        SUM(CASE WHEN m.Fecha > LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 1 MONTH) AND m.Fecha <= LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 2 MONTH) THEN m.Valor ELSE 0 END) AS _BalanceMarzo,
        SUM(CASE WHEN m.Fecha <= LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 3 MONTH) THEN m.Valor ELSE 0 END) AS BalanceAbril,
        SUM(CASE WHEN m.Fecha > LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 2 MONTH) AND m.Fecha <= LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 3 MONTH) THEN m.Valor ELSE 0 END) AS _BalanceAbril,
        SUM(CASE WHEN m.Fecha <= LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 4 MONTH) THEN m.Valor ELSE 0 END) AS BalanceMayo,
        SUM(CASE WHEN m.Fecha > LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 3 MONTH) AND m.Fecha <= LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 4 MONTH) THEN m.Valor ELSE 0 END) AS _BalanceMayo,
        SUM(CASE WHEN m.Fecha <= LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 5 MONTH) THEN m.Valor ELSE 0 END) AS BalanceJunio,
        SUM(CASE WHEN m.Fecha > LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 4 MONTH) AND m.Fecha <= LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 5 MONTH) THEN m.Valor ELSE 0 END) AS _BalanceJunio,
        SUM(CASE WHEN m.Fecha <= LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 6 MONTH) THEN m.Valor ELSE 0 END) AS BalanceJulio,
        SUM(CASE WHEN m.Fecha > LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 5 MONTH) AND m.Fecha <= LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 6 MONTH) THEN m.Valor ELSE 0 END) AS _BalanceJulio,
        SUM(CASE WHEN m.Fecha <= LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 7 MONTH) THEN m.Valor ELSE 0 END) AS BalanceAgosto,
        SUM(CASE WHEN m.Fecha > LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 6 MONTH) AND m.Fecha <= LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 7 MONTH) THEN m.Valor ELSE 0 END) AS _BalanceAgosto,
        SUM(CASE WHEN m.Fecha <= LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 8 MONTH) THEN m.Valor ELSE 0 END) AS BalanceSeptiembre,
        SUM(CASE WHEN m.Fecha > LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 7 MONTH) AND m.Fecha <= LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 8 MONTH) THEN m.Valor ELSE 0 END) AS _BalanceSeptiembre,
        SUM(CASE WHEN m.Fecha <= LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 9 MONTH) THEN m.Valor ELSE 0 END) AS BalanceOctubre,
        SUM(CASE WHEN m.Fecha > LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 8 MONTH) AND m.Fecha <= LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 9 MONTH) THEN m.Valor ELSE 0 END) AS _BalanceOctubre,
        SUM(CASE WHEN m.Fecha <= LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 10 MONTH) THEN m.Valor ELSE 0 END) AS BalanceNoviembre,
        SUM(CASE WHEN m.Fecha > LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 9 MONTH) AND m.Fecha <= LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 10 MONTH) THEN m.Valor ELSE 0 END) AS _BalanceNoviembre,
        SUM(CASE WHEN m.Fecha <= LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 11 MONTH) THEN m.Valor ELSE 0 END) AS BalanceDiciembre,
        SUM(CASE WHEN m.Fecha > LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 10 MONTH) AND m.Fecha <= LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 11 MONTH) THEN m.Valor ELSE 0 END) AS _BalanceDiciembre,
        IFNULL(SUM(m.Valor), 0) AS Balance,
        (SELECT IFNULL(SUM(CASE WHEN Naturaleza = 'ACREEDORA' THEN Valor ELSE -Valor END), 0) FROM tmpMovimientoContable WHERE Tipo NOT IN ('ACTIVO', 'PASIVO', 'PATRIMONIO')) AS Resultado,
        (SELECT IFNULL(SUM(Valor), 0) FROM tmpMovimientoContable WHERE Tipo = 'ACTIVO') AS TotalActivo,
        (SELECT IFNULL(SUM(Valor), 0) FROM tmpMovimientoContable WHERE Tipo = 'PASIVO') AS TotalPasivo,
        (SELECT IFNULL(SUM(Valor), 0) FROM tmpMovimientoContable WHERE Tipo = 'PATRIMONIO') AS TotalPatrimonio
    FROM CuentaContable c
    LEFT JOIN CuentaContable p ON p.CuentaContableId = c.CuentaContablePadreId
    LEFT JOIN tmpMovimientoContable m ON m.Codigo LIKE CONCAT(c.Codigo, '%')
    WHERE (_Nivel = 0 OR c.Nivel <= _Nivel)
        AND (_Estado = 0 OR (_Estado = 1) = (c.Tipo IN ('ACTIVO', 'PASIVO', 'PATRIMONIO')))
    GROUP BY c.CuentaContableId
    ORDER BY c.Codigo;
    DROP TEMPORARY TABLE tmpMovimientoContable;
END
