CREATE FUNCTION `ftConsultarStockActualPorBodegaPorFechaPorIndiceInventario`(_ProductoId INT, _BodegaId INT, _Fecha DATETIME, _Indice INT) RETURNS DECIMAL(18,8)
    READS SQL DATA
BEGIN
    -- The stock of a product in a warehouse before the movement of the date with the given index.
    RETURN (SELECT IFNULL(SUM(CASE WHEN i.TipoMovimiento = 'EGRESO' THEN -1 ELSE 1 END * d.Cantidad), 0)
        FROM DetalleInventario d INNER JOIN Inventario i ON i.InventarioId = d.InventarioId
        WHERE i.EstadoDocumentoId <> 3 AND d.ProductoId = _ProductoId AND i.BodegaId = _BodegaId AND (DATE(i.FechaEmision) < DATE(_Fecha) OR (DATE(i.FechaEmision) = DATE(_Fecha) AND i.Indice < _Indice)));
END
