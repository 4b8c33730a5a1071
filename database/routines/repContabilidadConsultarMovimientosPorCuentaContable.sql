CREATE PROCEDURE `repContabilidadConsultarMovimientosPorCuentaContable`(IN _CuentaContableId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    -- The journal lines of the account (and of the accounts whose code starts with its own) in the
    -- range, voided vouchers aside, with the balance before the range (a balance-sheet account from
    -- its opening balance of the year, a result account from zero) and after each line; an account
    -- of credit nature shows credits less debits.
    DECLARE _Codigo VARCHAR(250);
    DECLARE _Signo INT;
    DECLARE _Inicial DECIMAL(18,8);
    DECLARE _Anterior DECIMAL(18,8);
    SELECT Codigo, IF(Naturaleza = 'ACREEDORA', -1, 1) INTO _Codigo, _Signo FROM CuentaContable WHERE CuentaContableId = _CuentaContableId;
    SELECT IFNULL(SUM(s.SaldoInicial), 0) INTO _Inicial FROM SaldoCuentaContable s
        INNER JOIN EjercicioContable e ON e.EjercicioContableId = s.EjercicioContableId
        INNER JOIN CuentaContable c ON c.CuentaContableId = s.CuentaContableId
        WHERE e.Ejercicio = YEAR(_FechaDesde) AND c.Codigo LIKE CONCAT(_Codigo, '%') AND c.Tipo IN ('ACTIVO', 'PASIVO', 'PATRIMONIO');
    SELECT _Inicial + _Signo * IFNULL(SUM(d.Debe - d.Haber), 0) INTO _Anterior FROM DetalleLibroDiario d
        INNER JOIN LibroDiario l ON l.LibroDiarioId = d.LibroDiarioId
        INNER JOIN CuentaContable c ON c.CuentaContableId = d.CuentaContableId
        WHERE c.Codigo LIKE CONCAT(_Codigo, '%') AND l.EstadoDocumentoId <> 3
            AND YEAR(l.FechaEmision) = YEAR(_FechaDesde) AND DATE(l.FechaEmision) < DATE(_FechaDesde);
    SELECT _FechaDesde AS FechaDesde, _FechaHasta AS FechaHasta, l.FechaEmision, c.CuentaContableId, c.Codigo AS CodigoCuentaContable,
        c.Nombre AS NombreCuentaContable, CONCAT(l.Serie, '-', l.NumeroTipoComprobante) AS NumeroComprobante, d.NumeroDocumento,
        IFNULL(d.Concepto, l.Concepto) AS Concepto, IFNULL(t.Nombre, '') AS Nombre, d.Debe, d.Haber,
        _Inicial AS SaldoInicial, _Anterior AS SaldoAnterior, _Signo * (d.Debe - d.Haber) AS Saldo,
        _Anterior + _Signo * SUM(d.Debe - d.Haber) OVER (ORDER BY l.FechaEmision, l.LibroDiarioId, d.DetalleLibroDiarioId) AS SaldoActual
    FROM DetalleLibroDiario d
    INNER JOIN LibroDiario l ON l.LibroDiarioId = d.LibroDiarioId
    INNER JOIN CuentaContable c ON c.CuentaContableId = d.CuentaContableId
    LEFT JOIN TipoComprobanteDiario t ON t.TipoComprobanteDiarioId = l.TipoComprobanteDiarioId
    WHERE c.Codigo LIKE CONCAT(_Codigo, '%') AND l.EstadoDocumentoId <> 3
        AND DATE(l.FechaEmision) BETWEEN DATE(_FechaDesde) AND DATE(_FechaHasta)
    ORDER BY l.FechaEmision, l.LibroDiarioId, d.DetalleLibroDiarioId;
END
