CREATE PROCEDURE `repCuentasPorPagarConsultarMovimientosCuentaPorFecha`(IN _EstablecimientoId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    -- Debits are the documents 15, 60, 30, 27; credits 26, 28, 48. Voided documents (state 3) do not count.
    SELECT c.CuentaPorPagarId, c.DocumentoId, c.FechaEmision, t.Identificacion AS TerceroIdentificacion, t.Nombre AS TerceroNombre,
        d.Nombre AS NombreDocumento, CONCAT(c.Serie, '-', c.Numero) AS SerieNumero, c.Concepto, c.Referencia,
        CASE WHEN c.DocumentoId IN (15,60,30,27) THEN c.Monto ELSE -c.Monto END AS Monto, c.Saldo
    FROM CuentaPorPagar c
    INNER JOIN PuntoEmision pe ON pe.PuntoEmisionId = c.PuntoEmisionId
    INNER JOIN Tercero t ON t.TerceroId = c.TerceroId
    INNER JOIN Documento d ON d.DocumentoId = c.DocumentoId
    WHERE pe.EstablecimientoId = _EstablecimientoId AND c.EstadoDocumentoId <> 3 AND c.DocumentoId IN (15,60,30,27,26,28,48) AND DATE(c.FechaEmision) BETWEEN DATE(_FechaDesde) AND DATE(_FechaHasta)
    ORDER BY c.FechaEmision, c.CuentaPorPagarId;
END
