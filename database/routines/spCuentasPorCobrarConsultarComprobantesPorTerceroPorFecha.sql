CREATE PROCEDURE `spCuentasPorCobrarConsultarComprobantesPorTerceroPorFecha`(IN _Opcion INT, IN _EstablecimientoId INT, IN _TerceroId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    -- The receivables issued in the range, of one customer (0: of every one); _Opcion 0 all, 1 those with a balance, 2 the annulled ones.
    SELECT c.Fecha, IFNULL(e.Nombre, '') AS NombreEstadoDocumento, c.CuentaPorCobrarId, IFNULL(d.Nombre, '') AS NombreDocumento, c.FechaEmision,
        CONCAT(c.Serie, '-', c.Numero) AS SerieNumero, c.Serie, c.Numero, c.Concepto, c.Referencia, c.FechaVencimiento,
        IFNULL(t.Identificacion, '') AS IdentificacionTercero, IFNULL(t.Nombre, '') AS NombreTercero, c.Monto, c.Saldo,
        DATEDIFF(c.FechaVencimiento, c.FechaEmision) AS DiasCredito, DATEDIFF(CURDATE(), c.FechaEmision) AS DiasVigencia,
        DATEDIFF(CURDATE(), c.FechaVencimiento) AS DiasVencimiento, c.PorcentajeInteresMora, c.ValorInteresMora
    FROM CuentaPorCobrar c INNER JOIN PuntoEmision p ON p.PuntoEmisionId = c.PuntoEmisionId
    LEFT JOIN EstadoDocumento e ON e.EstadoDocumentoId = c.EstadoDocumentoId LEFT JOIN Documento d ON d.DocumentoId = c.DocumentoId
    LEFT JOIN Tercero t ON t.TerceroId = c.TerceroId
    WHERE p.EstablecimientoId = _EstablecimientoId AND _TerceroId IN (0, c.TerceroId) AND DATE(c.FechaEmision) BETWEEN DATE(_FechaDesde) AND DATE(_FechaHasta)
        AND IF(_Opcion = 2, c.EstadoDocumentoId = 3, c.EstadoDocumentoId <> 3 AND (_Opcion = 0 OR c.Saldo > 0))
    ORDER BY c.FechaEmision, c.CuentaPorCobrarId;
END
