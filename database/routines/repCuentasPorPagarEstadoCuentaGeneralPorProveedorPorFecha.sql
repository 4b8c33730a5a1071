CREATE PROCEDURE `repCuentasPorPagarEstadoCuentaGeneralPorProveedorPorFecha`(IN _EstablecimientoId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    -- A row per third party: the balance before the range, its debits and credits, the balance at its end.
    CALL repCuentasPorPagarMovimientos(_EstablecimientoId);
    SELECT t.TerceroId, t.Identificacion AS TerceroIdentificacion, t.Nombre AS TerceroNombre, _FechaDesde AS FechaDesde, _FechaHasta AS FechaHasta,
        SUM(IF(DATE(m.FechaEmision) < DATE(_FechaDesde), m.Monto, 0)) AS SaldoAnterior,
        SUM(IF(DATE(m.FechaEmision) >= DATE(_FechaDesde) AND m.Monto > 0, m.Monto, 0)) AS Monto,
        SUM(IF(DATE(m.FechaEmision) >= DATE(_FechaDesde) AND m.Monto < 0, -m.Monto, 0)) AS PagosAcumulados,
        SUM(m.Monto) AS SaldoActual, SUM(m.Monto) AS Saldo
    FROM tmpMovimientoCuenta m INNER JOIN Tercero t ON t.TerceroId = m.TerceroId
    WHERE DATE(m.FechaEmision) <= DATE(_FechaHasta)
    GROUP BY t.TerceroId, t.Identificacion, t.Nombre
    ORDER BY t.Nombre;
END
