CREATE PROCEDURE `spTransferenciaConsultarPorFecha`(IN _EstablecimientoId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    SELECT x.TransferenciaProductoId,
        x.Fecha,
        x.FechaEmision,
        x.Serie,
        x.Numero,
        IFNULL(m.Nombre, '') AS NombreMotivoMovimientoInventario,
        IFNULL(t.Nombre, '') AS NombreTercero,
        IFNULL(CONCAT(oe.Serie, '-', oe.Numero), '') AS SerieNumeroOtrosEgresos,
        IFNULL(CONCAT(oi.Serie, '-', oi.Numero), '') AS SerieNumeroOtrosIngresos,
        x.Total
    FROM TransferenciaProducto x
    INNER JOIN PuntoEmision p ON p.PuntoEmisionId = x.PuntoEmisionId
    LEFT JOIN MotivoMovimientoInventario m ON m.MotivoMovimientoInventarioId = x.MotivoMovimientoInventarioId
    LEFT JOIN Tercero t ON t.TerceroId = x.TerceroId
    LEFT JOIN OtrosEgresos oe ON oe.OtrosEgresosId = x.OtrosEgresosId
    LEFT JOIN OtrosIngresos oi ON oi.OtrosIngresosId = x.OtrosIngresosId
    WHERE p.EstablecimientoId = _EstablecimientoId AND DATE(x.FechaEmision) BETWEEN DATE(_FechaDesde) AND DATE(_FechaHasta)
    ORDER BY x.FechaEmision, x.Numero;
END
