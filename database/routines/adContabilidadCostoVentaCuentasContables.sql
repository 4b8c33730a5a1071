CREATE PROCEDURE `adContabilidadCostoVentaCuentasContables`(IN _CuentaContableId INT, IN _Fecha DATETIME)
BEGIN
    -- The movements of the accounts under a group account, a row per day from the start of the year to the
    -- date, with the balance run up to each day.
    SELECT x.Debe, x.Haber, SUM(x.Debe - x.Haber) OVER (ORDER BY x.Dia) AS Saldo
    FROM (SELECT DATE(l.FechaEmision) AS Dia, SUM(d.Debe) AS Debe, SUM(d.Haber) AS Haber
        FROM DetalleLibroDiario d INNER JOIN LibroDiario l ON l.LibroDiarioId = d.LibroDiarioId
        INNER JOIN CuentaContable c ON c.CuentaContableId = d.CuentaContableId
        INNER JOIN CuentaContable g ON g.CuentaContableId = _CuentaContableId
        WHERE c.Codigo LIKE CONCAT(g.Codigo, '%') AND l.EstadoDocumentoId <> 3 AND YEAR(l.FechaEmision) = YEAR(_Fecha) AND DATE(l.FechaEmision) <= DATE(_Fecha)
        GROUP BY DATE(l.FechaEmision)) x
    ORDER BY x.Dia;
END
