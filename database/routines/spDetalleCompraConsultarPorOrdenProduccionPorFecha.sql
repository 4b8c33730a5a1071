CREATE PROCEDURE `spDetalleCompraConsultarPorOrdenProduccionPorFecha`(IN _OrdenProduccionId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    -- The lines of the purchases, not annulled, issued between the two dates and assigned to a production order (lot).
    SELECT d.DetalleCompraId, d.CompraId, c.FechaEmision, CONCAT(c.Serie, '-', c.Numero) AS SerieNumero,
           CONCAT(c.SerieReferencia, '-', c.NumeroReferencia) AS SerieNumeroReferencia, c.Numero, d.ProductoId,
           t.Identificacion AS IdentificacionTercero, t.Codigo AS CodigoTercero, t.Nombre AS NombreTercero, IFNULL(o.Nombre, '') AS NombreDocumento,
           p.Codigo AS CodigoProducto, p.Nombre AS NombreProducto, d.GestionarSeries, d.UnidadMedidaId, IFNULL(u.Nombre, '') AS NombreUnidadMedida,
           d.Lote, d.Cantidad, d.CantidadOptima, d.CostoUnitario, d.PrecioUnitario, d.PorcentajeDescuento, d.DescuentoUnitario,
           d.SubtotalDescuento, d.Subtotal, d.Total, d.CostoUnitario AS _CostoUnitario, d.PrecioUnitario AS _PrecioUnitario,
           d.Subtotal AS _Subtotal, d.Total AS _Total, 0 AS DetalleOtrosEgresosId, 0 AS OtrosEgresosId, 0 AS VentaId, p.GestionarStockGlobal, 0 AS Seleccionado
    FROM DetalleCompra d INNER JOIN Compra c ON c.CompraId = d.CompraId INNER JOIN Tercero t ON t.TerceroId = c.TerceroId
         INNER JOIN Producto p ON p.ProductoId = d.ProductoId LEFT JOIN UnidadMedida u ON u.UnidadMedidaId = d.UnidadMedidaId
         LEFT JOIN Documento o ON o.DocumentoId = c.DocumentoId
    WHERE c.EstadoDocumentoId <> 3 AND DATE(c.FechaEmision) BETWEEN DATE(_FechaDesde) AND DATE(_FechaHasta)
      AND EXISTS (SELECT 1 FROM Compra_OrdenProduccion x WHERE x.CompraId = c.CompraId AND x.OrdenProduccionId = _OrdenProduccionId)
    ORDER BY c.FechaEmision, c.Serie, c.Numero, d.DetalleCompraId;
END
