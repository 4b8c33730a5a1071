CREATE PROCEDURE `spLibroDiarioConsultarSaldosAcumulados`(IN _Ejercicio INT, IN _Balance INT)
BEGIN
    -- _Balance 1: the asset, liability and equity accounts, from the opening balances of the year;
    -- 0: the income, cost and expense accounts, from zero. Each account adds the lines of the accounts
    -- whose code begins with its own, with the sign of its nature; voided vouchers count nowhere.
    SELECT x.CuentaContableId, MAKEDATE(_Ejercicio, 1) AS Fecha, x.CodigoCuentaContablePadre, x.CodigoCuentaContable, x.NombreCuentaContable,
        x.Tipo, x.Nivel, x.Genero,
        x.Inicial + x.M1 AS BalanceEnero, x.M1 AS _BalanceEnero,
        x.Inicial + x.M1 + x.M2 AS BalanceFebrero, x.M2 AS _BalanceFebrero,
        x.Inicial + x.M1 + x.M2 + x.M3 AS BalanceMarzo, x.M3 AS _BalanceMarzo,
        x.Inicial + x.M1 + x.M2 + x.M3 + x.M4 AS BalanceAbril, x.M4 AS _BalanceAbril,
        x.Inicial + x.M1 + x.M2 + x.M3 + x.M4 + x.M5 AS BalanceMayo, x.M5 AS _BalanceMayo,
        x.Inicial + x.M1 + x.M2 + x.M3 + x.M4 + x.M5 + x.M6 AS BalanceJunio, x.M6 AS _BalanceJunio,
        x.Inicial + x.M1 + x.M2 + x.M3 + x.M4 + x.M5 + x.M6 + x.M7 AS BalanceJulio, x.M7 AS _BalanceJulio,
        x.Inicial + x.M1 + x.M2 + x.M3 + x.M4 + x.M5 + x.M6 + x.M7 + x.M8 AS BalanceAgosto, x.M8 AS _BalanceAgosto,
        x.Inicial + x.M1 + x.M2 + x.M3 + x.M4 + x.M5 + x.M6 + x.M7 + x.M8 + x.M9 AS BalanceSeptiembre, x.M9 AS _BalanceSeptiembre,
        x.Inicial + x.M1 + x.M2 + x.M3 + x.M4 + x.M5 + x.M6 + x.M7 + x.M8 + x.M9 + x.M10 AS BalanceOctubre, x.M10 AS _BalanceOctubre,
        x.Inicial + x.M1 + x.M2 + x.M3 + x.M4 + x.M5 + x.M6 + x.M7 + x.M8 + x.M9 + x.M10 + x.M11 AS BalanceNoviembre, x.M11 AS _BalanceNoviembre,
        x.Inicial + x.M1 + x.M2 + x.M3 + x.M4 + x.M5 + x.M6 + x.M7 + x.M8 + x.M9 + x.M10 + x.M11 + x.M12 AS BalanceDiciembre, x.M12 AS _BalanceDiciembre,
        x.Inicial + x.M1 + x.M2 + x.M3 + x.M4 + x.M5 + x.M6 + x.M7 + x.M8 + x.M9 + x.M10 + x.M11 + x.M12 AS Balance, 0 AS Resultado, 0 AS TotalActivo, 0 AS TotalPasivo, 0 AS TotalPatrimonio
    FROM (
        SELECT c.CuentaContableId, IFNULL(p.Codigo, '') AS CodigoCuentaContablePadre, c.Codigo AS CodigoCuentaContable, c.Nombre AS NombreCuentaContable,
            c.Tipo, c.Nivel, c.Genero,
            IF(_Balance = 1, (SELECT IFNULL(SUM(s.SaldoInicial), 0) FROM SaldoCuentaContable s
                INNER JOIN EjercicioContable e ON e.EjercicioContableId = s.EjercicioContableId
                INNER JOIN CuentaContable h2 ON h2.CuentaContableId = s.CuentaContableId
                WHERE e.Ejercicio = _Ejercicio AND h2.Codigo LIKE CONCAT(c.Codigo, '%')), 0) AS Inicial,
            IF(c.Naturaleza = 'Acreedora', -1, 1) * SUM(IF(MONTH(l.FechaEmision) = 1, d.Debe - d.Haber, 0)) AS M1,
            IF(c.Naturaleza = 'Acreedora', -1, 1) * SUM(IF(MONTH(l.FechaEmision) = 2, d.Debe - d.Haber, 0)) AS M2,
            IF(c.Naturaleza = 'Acreedora', -1, 1) * SUM(IF(MONTH(l.FechaEmision) = 3, d.Debe - d.Haber, 0)) AS M3,
            IF(c.Naturaleza = 'Acreedora', -1, 1) * SUM(IF(MONTH(l.FechaEmision) = 4, d.Debe - d.Haber, 0)) AS M4,
            IF(c.Naturaleza = 'Acreedora', -1, 1) * SUM(IF(MONTH(l.FechaEmision) = 5, d.Debe - d.Haber, 0)) AS M5,
            IF(c.Naturaleza = 'Acreedora', -1, 1) * SUM(IF(MONTH(l.FechaEmision) = 6, d.Debe - d.Haber, 0)) AS M6,
            IF(c.Naturaleza = 'Acreedora', -1, 1) * SUM(IF(MONTH(l.FechaEmision) = 7, d.Debe - d.Haber, 0)) AS M7,
            IF(c.Naturaleza = 'Acreedora', -1, 1) * SUM(IF(MONTH(l.FechaEmision) = 8, d.Debe - d.Haber, 0)) AS M8,
            IF(c.Naturaleza = 'Acreedora', -1, 1) * SUM(IF(MONTH(l.FechaEmision) = 9, d.Debe - d.Haber, 0)) AS M9,
            IF(c.Naturaleza = 'Acreedora', -1, 1) * SUM(IF(MONTH(l.FechaEmision) = 10, d.Debe - d.Haber, 0)) AS M10,
            IF(c.Naturaleza = 'Acreedora', -1, 1) * SUM(IF(MONTH(l.FechaEmision) = 11, d.Debe - d.Haber, 0)) AS M11,
            IF(c.Naturaleza = 'Acreedora', -1, 1) * SUM(IF(MONTH(l.FechaEmision) = 12, d.Debe - d.Haber, 0)) AS M12
        FROM CuentaContable c
        LEFT JOIN CuentaContable p ON p.CuentaContableId = c.CuentaContablePadreId
        LEFT JOIN CuentaContable h ON h.Codigo LIKE CONCAT(c.Codigo, '%')
        LEFT JOIN DetalleLibroDiario d ON d.CuentaContableId = h.CuentaContableId
        LEFT JOIN LibroDiario l ON l.LibroDiarioId = d.LibroDiarioId AND YEAR(l.FechaEmision) = _Ejercicio AND l.EstadoDocumentoId <> 3
        WHERE IF(_Balance = 1, c.Tipo IN ('Activo', 'Pasivo', 'Patrimonio'), c.Tipo IN ('Ingresos', 'Costos', 'Gastos'))
        GROUP BY c.CuentaContableId
    ) x
    ORDER BY x.CodigoCuentaContable;
END
