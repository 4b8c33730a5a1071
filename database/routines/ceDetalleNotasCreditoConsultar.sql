CREATE PROCEDURE `ceDetalleNotasCreditoConsultar`(IN _NotaCreditoVentaId INT)
BEGIN
    -- The lines of a sales credit note as its electronic document carries them.
    SELECT d.DetalleNotaCreditoVentaId, d.NotaCreditoVentaId, p.Codigo AS CodigoProducto, p.Nombre AS NombreProducto, d.Cantidad, d.PrecioUnitario,
           d.DescuentoUnitario * d.Cantidad AS Descuento, d.SubtotalNeto, d.PorcentajeIVA, d.SubtotalIVA, d.Total
    FROM DetalleNotaCreditoVenta d INNER JOIN Producto p ON p.ProductoId = d.ProductoId
    WHERE d.NotaCreditoVentaId = _NotaCreditoVentaId
    ORDER BY d.DetalleNotaCreditoVentaId;
END
