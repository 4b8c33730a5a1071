CREATE PROCEDURE `spProductoConsultarCostoPromedioPorProducto`(IN _ProductoId INT, IN _FechaMovimiento DATETIME)
BEGIN
    SELECT IFNULL(IF(SUM(CASE WHEN i.TipoMovimiento = 'EGRESO' THEN -1 ELSE 1 END * d.Cantidad) > 0, ROUND(SUM(CASE WHEN i.TipoMovimiento = 'EGRESO' THEN -1 ELSE 1 END * d.Total) / SUM(CASE WHEN i.TipoMovimiento = 'EGRESO' THEN -1 ELSE 1 END * d.Cantidad), 8), (SELECT d2.CostoUnitario FROM DetalleInventario d2 INNER JOIN Inventario i2 ON i2.InventarioId = d2.InventarioId WHERE i2.EstadoDocumentoId <> 3 AND i2.TipoMovimiento = 'INGRESO' AND d2.ProductoId = _ProductoId AND DATE(i2.FechaEmision) <= DATE(_FechaMovimiento) ORDER BY i2.FechaEmision DESC, i2.Indice DESC LIMIT 1)), 0)
    FROM DetalleInventario d
    INNER JOIN Inventario i ON i.InventarioId = d.InventarioId
    WHERE i.EstadoDocumentoId <> 3 AND d.ProductoId = _ProductoId AND DATE(i.FechaEmision) <= DATE(_FechaMovimiento);
END
