CREATE PROCEDURE `repCuentasPorPagarEstadoCuentaGeneralPorProveedorPorFecha`(IN _EstablecimientoId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    -- Debits are the documents 15, 60, 30, 27; credits 26, 28, 48. Voided documents (state 3) do not count.
    SELECT t.TerceroId, t.Identificacion AS TerceroIdentificacion, t.Nombre AS TerceroNombre,
        _FechaDesde AS FechaDesde, _FechaHasta AS FechaHasta,
        SUM(CASE WHEN DATE(c.FechaEmision) < DATE(_FechaDesde) THEN CASE WHEN c.DocumentoId IN (15,60,30,27) THEN c.Monto ELSE -c.Monto END ELSE 0 END) AS SaldoAnterior,
        SUM(CASE WHEN DATE(c.FechaEmision) >= DATE(_FechaDesde) AND c.DocumentoId IN (15,60,30,27) THEN c.Monto ELSE 0 END) AS Monto,
        SUM(CASE WHEN DATE(c.FechaEmision) >= DATE(_FechaDesde) AND c.DocumentoId IN (26,28,48) THEN c.Monto ELSE 0 END) AS PagosAcumulados,
        SUM(CASE WHEN c.DocumentoId IN (15,60,30,27) THEN c.Monto ELSE -c.Monto END) AS SaldoActual
    FROM CuentaPorPagar c
    INNER JOIN PuntoEmision pe ON pe.PuntoEmisionId = c.PuntoEmisionId
    INNER JOIN Tercero t ON t.TerceroId = c.TerceroId
    WHERE pe.EstablecimientoId = _EstablecimientoId AND c.EstadoDocumentoId <> 3 AND c.DocumentoId IN (15,60,30,27,26,28,48) AND DATE(c.FechaEmision) <= DATE(_FechaHasta)
    GROUP BY t.TerceroId, t.Identificacion, t.Nombre
    ORDER BY t.Nombre;
END
