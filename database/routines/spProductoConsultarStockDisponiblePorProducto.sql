CREATE PROCEDURE `spProductoConsultarStockDisponiblePorProducto`(IN _ProductoId INT)
BEGIN
    SELECT IFNULL(SUM(CASE WHEN i.TipoMovimiento = 'EGRESO' THEN -1 ELSE 1 END * d.Cantidad), 0) - (SELECT IFNULL(SUM(s.StockReservado), 0) FROM StockBodega s WHERE s.ProductoId = _ProductoId)
    FROM DetalleInventario d
    INNER JOIN Inventario i ON i.InventarioId = d.InventarioId
    WHERE i.EstadoDocumentoId <> 3 AND d.ProductoId = _ProductoId;
END
