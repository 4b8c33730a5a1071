CREATE FUNCTION `ftConsultarStockActualPorProductoPorFecha`(_ProductoId INT, _Fecha DATETIME) RETURNS DECIMAL(18,8)
    READS SQL DATA
BEGIN
    -- The stock of a product in every warehouse at the end of a date.
    RETURN (SELECT IFNULL(SUM(CASE WHEN i.TipoMovimiento = 'EGRESO' THEN -1 ELSE 1 END * d.Cantidad), 0)
        FROM DetalleInventario d INNER JOIN Inventario i ON i.InventarioId = d.InventarioId
        WHERE i.EstadoDocumentoId <> 3 AND d.ProductoId = _ProductoId AND DATE(i.FechaEmision) <= DATE(_Fecha));
END
