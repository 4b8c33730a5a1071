CREATE PROCEDURE `spOrdenesProduccionConsultarProductosDisponibleDespacho`(IN _ProductoId INT)
BEGIN
    SELECT o.OrdenProduccionId, 0 AS RemisionId, 0 AS VentaId, 0 AS DespachoId, 0 AS DetalleRemisionId, 0 AS Cantidad, o.FechaEmision AS OrdenProduccionFechaEmision,
        NULL AS RemisionFechaEmision, NULL AS VentaFechaEmision, NULL AS DespachoFechaEmision, '' AS RemisionSerieNumero, '' AS VentaSerieNumero, '' AS DespachoSerieNumero, o.Lote AS OrdenProduccionLote, o.Cantidad AS OrdenProduccionCantidad,
        o.CantidadProducidas AS OrdenProduccionCantidadProducidas, GREATEST(o.CantidadProducidas - IFNULL((SELECT SUM(x.Cantidad) FROM DetalleRemisionPorOrdenProduccion x
            INNER JOIN DetalleRemision d ON d.DetalleRemisionId = x.DetalleRemisionId INNER JOIN Remision r ON r.RemisionId = d.RemisionId
            WHERE x.OrdenProduccionId = o.OrdenProduccionId AND r.EstadoDocumentoId <> 3), 0), 0) AS OrdenProduccionCantidadDisponible, 0 AS OrdenProduccionCantidadDespacho
    FROM OrdenProduccion o
    WHERE o.ProductoId = _ProductoId AND o.EstadoDocumentoId <> 3 AND o.CantidadProducidas > 0
    ORDER BY o.FechaEmision;
END
