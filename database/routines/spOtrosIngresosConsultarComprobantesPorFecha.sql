CREATE PROCEDURE `spOtrosIngresosConsultarComprobantesPorFecha`(IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    SELECT o.OtrosIngresosId,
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
        (SELECT COUNT(*) FROM DetalleOtrosIngresos d WHERE d.OtrosIngresosId = o.OtrosIngresosId) AS Items,
        IFNULL(o.Notas, '') AS Notas
    FROM OtrosIngresos o
    LEFT JOIN Bodega b ON b.BodegaId = o.BodegaId
    LEFT JOIN MotivoMovimientoInventario m ON m.MotivoMovimientoInventarioId = o.MotivoMovimientoInventarioId
    LEFT JOIN EstadoDocumento e ON e.EstadoDocumentoId = o.EstadoDocumentoId
    LEFT JOIN Tercero t ON t.TerceroId = o.TerceroId
    WHERE DATE(o.FechaEmision) BETWEEN DATE(_FechaDesde) AND DATE(_FechaHasta)
    ORDER BY o.FechaEmision, o.Numero;
END
