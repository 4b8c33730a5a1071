CREATE PROCEDURE `repInventarioSinCostoVentaPorBodega`(IN _BodegaId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    -- The sale movements (documents 5, 6) of a warehouse between two dates that left the kardex without a cost.
    SELECT i.InventarioId, i.DocumentoId, i.ComprobanteId, i.Numero, i.FechaEmision, p.ProductoId, p.Codigo AS CodigoProducto, p.Nombre AS NombreProducto,
           IFNULL(u.Nombre, '') AS NombreUnidadMedida, d.Cantidad, d.CostoUnitario, d.Total
    FROM Inventario i
    INNER JOIN DetalleInventario d ON d.InventarioId = i.InventarioId
    INNER JOIN Producto p ON p.ProductoId = d.ProductoId
    LEFT JOIN UnidadMedida u ON u.UnidadMedidaId = p.UnidadMedidaId
    WHERE i.BodegaId = _BodegaId AND i.EstadoDocumentoId <> 3 AND i.DocumentoId IN (5, 6) AND i.TipoMovimiento = 'EGRESO'
      AND DATE(i.FechaEmision) BETWEEN DATE(_FechaDesde) AND DATE(_FechaHasta)
      AND d.Total = 0
    ORDER BY i.FechaEmision, i.Indice, p.Codigo;
END
