CREATE PROCEDURE `repCuentasPorCobrarEstadoCuentaGeneralPorFecha`(IN _EstablecimientoId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    -- Debits are the documents 16, 34, 32; credits 31, 33, 58. Voided documents (state 3) do not count.
    SELECT _FechaDesde AS FechaDesde, _FechaHasta AS FechaHasta, m.*, m.SaldoAnterior AS SaldoInicial,
        m.SaldoAnterior + SUM(m.Monto) OVER (PARTITION BY m.TerceroId ORDER BY m.FechaEmision, m.CuentaPorCobrarId) AS SaldoActual
    FROM (SELECT c.TerceroId, c.CuentaPorCobrarId, c.FechaEmision, c.FechaVencimiento, c.Serie, c.Numero, CONCAT(c.Serie, '-', c.Numero) AS SerieNumero,
            c.DocumentoId, d.Nombre AS DocumentoNombre, t.Identificacion AS TerceroIdentificacion, t.Nombre AS TerceroNombre,
            c.Concepto, c.Referencia, c.FechaUltimoPago, c.MontoUltimoPago, c.Total AS VentaTotal, CASE WHEN c.DocumentoId IN (16,34,32) THEN c.Monto ELSE -c.Monto END AS Monto,
            c.PagosAcumulados, c.Saldo, c.CuentaPorCobrarId AS ComprobanteId, c.Total AS DocumentoTotal, c.Saldo AS SaldoDocumento,
            (SELECT IFNULL(SUM(CASE WHEN a.DocumentoId IN (16,34,32) THEN a.Monto ELSE -a.Monto END), 0)
                FROM CuentaPorCobrar a INNER JOIN PuntoEmision ap ON ap.PuntoEmisionId = a.PuntoEmisionId
                WHERE a.TerceroId = c.TerceroId AND ap.EstablecimientoId = _EstablecimientoId AND a.EstadoDocumentoId <> 3
                AND a.DocumentoId IN (16,34,32,31,33,58) AND DATE(a.FechaEmision) < DATE(_FechaDesde)) AS SaldoAnterior
        FROM CuentaPorCobrar c
        INNER JOIN PuntoEmision pe ON pe.PuntoEmisionId = c.PuntoEmisionId
        INNER JOIN Tercero t ON t.TerceroId = c.TerceroId
        INNER JOIN Documento d ON d.DocumentoId = c.DocumentoId
        WHERE pe.EstablecimientoId = _EstablecimientoId AND c.EstadoDocumentoId <> 3 AND c.DocumentoId IN (16,34,32,31,33,58) AND DATE(c.FechaEmision) BETWEEN DATE(_FechaDesde) AND DATE(_FechaHasta)) m
    ORDER BY m.TerceroNombre, m.TerceroId, m.FechaEmision, m.CuentaPorCobrarId;
END
