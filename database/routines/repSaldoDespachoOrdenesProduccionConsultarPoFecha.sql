CREATE PROCEDURE `repSaldoDespachoOrdenesProduccionConsultarPoFecha`(IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    -- The production orders issued in the range (not voided): what each produced, what entered the
    -- inventory through the other entries of the order (Ingresos), what left through the sale lines
    -- of the order (Cantidad), and what remains to dispatch (CantidadDisponible).
    SELECT m.*, m.Ingresos - m.Cantidad AS CantidadDisponible FROM (
    SELECT o.OrdenProduccionId, o.ProductoId, o.FechaEmision, o.Lote, CONCAT(o.Serie, '-', o.Numero) AS SerieNumero,
        p.Codigo AS ProductoCodigo, p.Nombre AS ProductoNombre, o.CantidadProducidas,
        IFNULL((SELECT SUM(d.Cantidad) FROM OtrosIngresos_OrdenProduccion r
            INNER JOIN OtrosIngresos i ON i.OtrosIngresosId = r.OtrosIngresosId AND i.EstadoDocumentoId <> 3
            INNER JOIN DetalleOtrosIngresos d ON d.OtrosIngresosId = i.OtrosIngresosId AND d.ProductoId = o.ProductoId
            WHERE r.OrdenProduccionId = o.OrdenProduccionId), 0) AS Ingresos,
        IFNULL((SELECT SUM(d.Cantidad) FROM DetalleVenta_OrdenProduccion r
            INNER JOIN DetalleVenta d ON d.DetalleVentaId = r.DetalleVentaId
            INNER JOIN Venta v ON v.VentaId = d.VentaId AND v.EstadoDocumentoId <> 3
            WHERE r.OrdenProduccionId = o.OrdenProduccionId), 0) AS Cantidad
    FROM OrdenProduccion o
    INNER JOIN Producto p ON p.ProductoId = o.ProductoId
    WHERE o.EstadoDocumentoId <> 3 AND DATE(o.FechaEmision) BETWEEN DATE(_FechaDesde) AND DATE(_FechaHasta)) m
    ORDER BY m.FechaEmision, m.OrdenProduccionId;
END
