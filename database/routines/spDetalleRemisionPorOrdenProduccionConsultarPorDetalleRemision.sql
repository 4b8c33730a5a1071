CREATE PROCEDURE `spDetalleRemisionPorOrdenProduccionConsultarPorDetalleRemision`(IN _DetalleRemisionId INT)
BEGIN
    SELECT x.OrdenProduccionId, d.RemisionId, IFNULL(v.VentaId, 0) AS VentaId, 0 AS DespachoId, x.DetalleRemisionId, x.Cantidad, o.FechaEmision AS OrdenProduccionFechaEmision,
        r.FechaEmision AS RemisionFechaEmision, v.FechaEmision AS VentaFechaEmision, NULL AS DespachoFechaEmision, CONCAT(r.Serie, '-', r.Numero) AS RemisionSerieNumero,
        IFNULL(CONCAT(v.Serie, '-', v.Numero), '') AS VentaSerieNumero, '' AS DespachoSerieNumero, o.Lote AS OrdenProduccionLote, o.Cantidad AS OrdenProduccionCantidad,
        o.CantidadProducidas AS OrdenProduccionCantidadProducidas, GREATEST(o.CantidadProducidas - IFNULL((SELECT SUM(y.Cantidad) FROM DetalleRemisionPorOrdenProduccion y
            INNER JOIN DetalleRemision e ON e.DetalleRemisionId = y.DetalleRemisionId INNER JOIN Remision s ON s.RemisionId = e.RemisionId
            WHERE y.OrdenProduccionId = o.OrdenProduccionId AND y.DetalleRemisionId <> _DetalleRemisionId AND s.EstadoDocumentoId <> 3), 0), 0) AS OrdenProduccionCantidadDisponible, x.Cantidad AS OrdenProduccionCantidadDespacho
    FROM DetalleRemisionPorOrdenProduccion x
    INNER JOIN DetalleRemision d ON d.DetalleRemisionId = x.DetalleRemisionId
    INNER JOIN Remision r ON r.RemisionId = d.RemisionId
    INNER JOIN OrdenProduccion o ON o.OrdenProduccionId = x.OrdenProduccionId
    LEFT JOIN DetalleVenta dv ON dv.DetalleVentaId = d.DetalleVentaId
    LEFT JOIN Venta v ON v.VentaId = dv.VentaId
    WHERE x.DetalleRemisionId = _DetalleRemisionId
    ORDER BY x.DetalleRemisionPorOrdenProduccionId;
END
