CREATE PROCEDURE `spDetalleCompraConsultarPorOrdenProduccionAgrupado`(IN _OrdenProduccionId INT)
BEGIN
    -- The purchases, not annulled, assigned to a production order (lot), one row a product: its quantities and
    -- totals, the average unit cost.
    SELECT 0 AS DetalleCompraId, 0 AS CompraId, MAX(c.FechaEmision) AS FechaEmision, '' AS SerieNumero, '' AS SerieNumeroReferencia, 0 AS Numero, d.ProductoId,
           '' AS IdentificacionTercero, '' AS CodigoTercero, '' AS NombreTercero, '' AS NombreDocumento, p.Codigo AS CodigoProducto, p.Nombre AS NombreProducto,
           p.GestionarSeries, p.UnidadMedidaId, IFNULL(u.Nombre, '') AS NombreUnidadMedida, '' AS Lote, SUM(d.Cantidad) AS Cantidad, SUM(d.CantidadOptima) AS CantidadOptima,
           IF(SUM(d.Cantidad) = 0, 0, SUM(d.Total) / SUM(d.Cantidad)) AS CostoUnitario, IF(SUM(d.Cantidad) = 0, 0, SUM(d.Subtotal) / SUM(d.Cantidad)) AS PrecioUnitario,
           0 AS PorcentajeDescuento, 0 AS DescuentoUnitario, SUM(d.SubtotalDescuento) AS SubtotalDescuento, SUM(d.Subtotal) AS Subtotal, SUM(d.Total) AS Total,
           IF(SUM(d.Cantidad) = 0, 0, SUM(d.Total) / SUM(d.Cantidad)) AS _CostoUnitario, IF(SUM(d.Cantidad) = 0, 0, SUM(d.Subtotal) / SUM(d.Cantidad)) AS _PrecioUnitario,
           SUM(d.Subtotal) AS _Subtotal, SUM(d.Total) AS _Total, 0 AS DetalleOtrosEgresosId, 0 AS OtrosEgresosId, 0 AS VentaId, p.GestionarStockGlobal, 0 AS Seleccionado
    FROM DetalleCompra d INNER JOIN Compra c ON c.CompraId = d.CompraId INNER JOIN Producto p ON p.ProductoId = d.ProductoId
         LEFT JOIN UnidadMedida u ON u.UnidadMedidaId = p.UnidadMedidaId
    WHERE c.EstadoDocumentoId <> 3 AND EXISTS (SELECT 1 FROM Compra_OrdenProduccion x WHERE x.CompraId = c.CompraId AND x.OrdenProduccionId = _OrdenProduccionId)
    GROUP BY d.ProductoId, p.Codigo, p.Nombre, p.GestionarSeries, p.UnidadMedidaId, u.Nombre, p.GestionarStockGlobal
    ORDER BY p.Codigo;
END
