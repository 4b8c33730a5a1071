CREATE PROCEDURE `adContabilidadCostoVentaCuentasContables`(IN _CuentaContableId INT, IN _Fecha DATETIME)
BEGIN
    -- The cost-of-sales account group in the year of a date up to it: the debits, credits and
    -- balance of the journal lines of the group account and of the accounts whose code starts with
    -- its own; voided journal entries (state 3) do not count.
    SELECT IFNULL(SUM(d.Debe), 0) AS Debe, IFNULL(SUM(d.Haber), 0) AS Haber, IFNULL(SUM(d.Debe - d.Haber), 0) AS Saldo
    FROM CuentaContable g
    INNER JOIN CuentaContable c ON c.Codigo LIKE CONCAT(g.Codigo, '%')
    INNER JOIN DetalleLibroDiario d ON d.CuentaContableId = c.CuentaContableId
    INNER JOIN LibroDiario l ON l.LibroDiarioId = d.LibroDiarioId
    WHERE g.CuentaContableId = _CuentaContableId AND l.EstadoDocumentoId <> 3
      AND DATE(l.FechaEmision) BETWEEN MAKEDATE(YEAR(_Fecha), 1) AND DATE(_Fecha);
END
