CREATE PROCEDURE `spProductoConsultarStockBodegas`(IN _ProductoId INT)
BEGIN
    -- The stock of each warehouse is the sum of its inventory movements, as the documents' stock
    -- check takes it (exits subtract, voided movements aside); the available stock less what is reserved.
    SELECT s.StockBodegaId, s.BodegaId, b.Nombre, s.ProductoId, s.StockMinimo, s.StockMaximo, IFNULL(m.Stock, 0) AS StockActual,
           s.SaldoInicial, s.StockReservado, IFNULL(m.Stock, 0) - s.StockReservado AS StockDisponible
    FROM StockBodega s
    INNER JOIN Bodega b ON b.BodegaId = s.BodegaId
    LEFT JOIN (SELECT i.BodegaId, SUM(CASE WHEN i.TipoMovimiento = 'EGRESO' THEN -1 ELSE 1 END * d.Cantidad) AS Stock
        FROM DetalleInventario d INNER JOIN Inventario i ON i.InventarioId = d.InventarioId
        WHERE i.EstadoDocumentoId <> 3 AND d.ProductoId = _ProductoId
        GROUP BY i.BodegaId) m ON m.BodegaId = s.BodegaId
    WHERE s.ProductoId = _ProductoId
    ORDER BY s.BodegaId;
END
