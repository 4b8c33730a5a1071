CREATE PROCEDURE `repCuentasPorPagarEstadoCuenta`(IN _EstablecimientoId INT, IN _TerceroId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    -- A row per movement in the range of the third party (0: of every one), with its balance before the
    -- range and after each movement.
    CALL repCuentasPorPagarMovimientos(_EstablecimientoId);
    CREATE TEMPORARY TABLE tmpMovimientoCuenta2 AS SELECT * FROM tmpMovimientoCuenta;
    SELECT _FechaDesde AS FechaDesde, _FechaHasta AS FechaHasta, r.*, r.SaldoAnterior AS SaldoInicial,
        r.SaldoAnterior + SUM(r.Monto) OVER (PARTITION BY r.TerceroId ORDER BY r.FechaEmision, r.DocumentoId, r.ComprobanteId, r.CuentaPorPagarId) AS SaldoActual
    FROM (SELECT m.TerceroId, m.CuentaPorPagarId, m.ComprobanteId, m.DocumentoId, m.FechaEmision, m.FechaVencimiento, m.Serie, m.Numero,
        CONCAT(m.Serie, '-', m.Numero) AS SerieNumero, IFNULL(d.Nombre, '') AS DocumentoNombre, t.Identificacion AS TerceroIdentificacion,
        t.Nombre AS TerceroNombre, m.Concepto, m.Referencia, m.FechaUltimoPago, m.MontoUltimoPago, m.Total AS CompraTotal, m.Total AS DocumentoTotal,
        m.Monto, m.PagosAcumulados, m.Saldo, m.Saldo AS SaldoDocumento,
        (SELECT IFNULL(SUM(a.Monto), 0) FROM tmpMovimientoCuenta2 a WHERE a.TerceroId = m.TerceroId AND DATE(a.FechaEmision) < DATE(_FechaDesde)) AS SaldoAnterior
        FROM tmpMovimientoCuenta m INNER JOIN Tercero t ON t.TerceroId = m.TerceroId LEFT JOIN Documento d ON d.DocumentoId = m.DocumentoId
        WHERE DATE(m.FechaEmision) BETWEEN DATE(_FechaDesde) AND DATE(_FechaHasta) AND _TerceroId IN (0, m.TerceroId)) r
    ORDER BY r.TerceroNombre, r.TerceroId, r.FechaEmision, r.DocumentoId, r.ComprobanteId, r.CuentaPorPagarId;
    DROP TEMPORARY TABLE tmpMovimientoCuenta2;
END
