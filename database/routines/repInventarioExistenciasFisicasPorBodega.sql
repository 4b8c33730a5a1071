CREATE PROCEDURE `repInventarioExistenciasFisicasPorBodega`(IN _BodegaId INT)
BEGIN
    -- The stock of each product kept in the warehouse is the sum of its inventory movements there, as
    -- the documents' stock check takes it (exits subtract, voided movements aside).
    SELECT l.LineaProductoId, l.Codigo AS LineaProductoCodigo, l.Nombre AS LineaProductoNombre,
        cp.ClaseProductoId, cp.Codigo AS ClaseProductoCodigo, cp.Nombre AS ClaseProductoNombre,
        p.ProductoId, p.Codigo AS ProductoCodigo, p.Nombre AS ProductoNombre, u.Nombre AS UnidadMedidaNombre,
        IFNULL(m.Stock, 0) AS ProductoStockActual, s.StockMinimo AS ProductoStockMinimo, s.StockMaximo AS ProductoStockMaximo,
        s.StockReservado AS ProductoStockReservado, IFNULL(m.Stock, 0) - s.StockReservado AS ProductoStockDisponible
    FROM StockBodega s
    INNER JOIN Producto p ON p.ProductoId = s.ProductoId
    INNER JOIN ClaseProducto cp ON cp.ClaseProductoId = p.ClaseProductoId
    INNER JOIN LineaProducto l ON l.LineaProductoId = cp.LineaProductoId
    LEFT JOIN UnidadMedida u ON u.UnidadMedidaId = p.UnidadMedidaId
    LEFT JOIN (SELECT d.ProductoId, SUM(CASE WHEN i.TipoMovimiento = 'EGRESO' THEN -1 ELSE 1 END * d.Cantidad) AS Stock
        FROM DetalleInventario d INNER JOIN Inventario i ON i.InventarioId = d.InventarioId
        WHERE i.EstadoDocumentoId <> 3 AND i.BodegaId = _BodegaId
        GROUP BY d.ProductoId) m ON m.ProductoId = s.ProductoId
    WHERE s.BodegaId = _BodegaId
    ORDER BY l.Nombre, cp.Nombre, p.Nombre;
END
