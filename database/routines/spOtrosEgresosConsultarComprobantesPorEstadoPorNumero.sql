CREATE PROCEDURE `spOtrosEgresosConsultarComprobantesPorEstadoPorNumero`(IN _NumeroDesde INT, IN _NumeroHasta INT, IN _EstadoDocumentoId INT)
BEGIN
    SELECT o.OtrosEgresosId,
        o.Fecha,
        o.FechaEmision,
        CONCAT(o.Serie, '-', o.Numero) AS SerieNumero,
        o.Serie,
        o.Numero,
        IFNULL(b.Nombre, '') AS NombreBodega,
        IFNULL(m.Nombre, '') AS NombreMotivoMovimientoInventario,
        IFNULL(e.Nombre, '') AS NombreEstadoDocumento,
        IFNULL(t.Identificacion, '') AS IdentificacionTercero,
        IFNULL(t.Nombre, '') AS NombreTercero,
        IFNULL(o.Concepto, '') AS Concepto,
        o.Total,
        (SELECT COUNT(*) FROM DetalleOtrosEgresos d WHERE d.OtrosEgresosId = o.OtrosEgresosId) AS Items,
        IFNULL(o.Notas, '') AS Notas
    FROM OtrosEgresos o
    LEFT JOIN Bodega b ON b.BodegaId = o.BodegaId
    LEFT JOIN MotivoMovimientoInventario m ON m.MotivoMovimientoInventarioId = o.MotivoMovimientoInventarioId
    LEFT JOIN EstadoDocumento e ON e.EstadoDocumentoId = o.EstadoDocumentoId
    LEFT JOIN Tercero t ON t.TerceroId = o.TerceroId
    WHERE o.Numero BETWEEN _NumeroDesde AND _NumeroHasta AND o.EstadoDocumentoId = _EstadoDocumentoId
    ORDER BY o.FechaEmision, o.Numero;
END
