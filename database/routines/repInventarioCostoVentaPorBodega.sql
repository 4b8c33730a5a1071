CREATE PROCEDURE `repInventarioCostoVentaPorBodega`(IN _BodegaId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    -- The cost of what the sales (documents 5, 6) took out of a warehouse between two dates, by product, as the kardex holds it.
    SELECT p.ProductoId, p.Codigo AS CodigoProducto, p.Nombre AS NombreProducto, IFNULL(u.Nombre, '') AS NombreUnidadMedida, SUM(d.Cantidad) AS Cantidad,
           IF(SUM(d.Cantidad) = 0, 0, SUM(d.Total) / SUM(d.Cantidad)) AS CostoUnitario, SUM(d.Total) AS TotalCosto
    FROM Inventario i
    INNER JOIN DetalleInventario d ON d.InventarioId = i.InventarioId
    INNER JOIN Producto p ON p.ProductoId = d.ProductoId
    LEFT JOIN UnidadMedida u ON u.UnidadMedidaId = p.UnidadMedidaId
    WHERE i.BodegaId = _BodegaId AND i.EstadoDocumentoId <> 3 AND i.DocumentoId IN (5, 6) AND i.TipoMovimiento = 'EGRESO'
      AND DATE(i.FechaEmision) BETWEEN DATE(_FechaDesde) AND DATE(_FechaHasta)
    GROUP BY p.ProductoId, p.Codigo, p.Nombre, u.Nombre
    ORDER BY p.Codigo;
END
