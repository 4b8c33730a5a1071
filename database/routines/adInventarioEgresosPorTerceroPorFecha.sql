CREATE PROCEDURE `adInventarioEgresosPorTerceroPorFecha`(IN _TerceroId INT, IN _Fecha DATETIME)
BEGIN
    -- What the kardex issues of the date's year, up to the date, carry for the documents of one third party.
    SELECT IFNULL(SUM(d.Total), 0) FROM DetalleInventario d INNER JOIN Inventario i ON i.InventarioId = d.InventarioId
    WHERE i.EstadoDocumentoId <> 3 AND YEAR(i.FechaEmision) = YEAR(_Fecha) AND DATE(i.FechaEmision) <= DATE(_Fecha) AND i.TipoMovimiento = 'EGRESO'
      AND CASE WHEN i.DocumentoId IN (1, 9, 59) THEN (SELECT TerceroId FROM Compra WHERE CompraId = i.ComprobanteId)
               WHEN i.DocumentoId IN (5, 6) THEN (SELECT TerceroId FROM Venta WHERE VentaId = i.ComprobanteId)
               WHEN i.DocumentoId = 2 THEN (SELECT TerceroId FROM OtrosIngresos WHERE OtrosIngresosId = i.ComprobanteId)
               WHEN i.DocumentoId = 3 THEN (SELECT TerceroId FROM OtrosEgresos WHERE OtrosEgresosId = i.ComprobanteId)
               WHEN i.DocumentoId = 4 THEN (SELECT TerceroId FROM NotaCreditoCompra WHERE NotaCreditoCompraId = i.ComprobanteId)
               WHEN i.DocumentoId = 7 THEN (SELECT TerceroId FROM NotaCreditoVenta WHERE NotaCreditoVentaId = i.ComprobanteId) END = _TerceroId;
END
