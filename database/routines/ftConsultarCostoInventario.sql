CREATE FUNCTION `ftConsultarCostoInventario`(_BodegaId INT, _ProductoId INT, _Fecha DATETIME) RETURNS DECIMAL(18,8)
    READS SQL DATA
BEGIN
    -- The book value of a product in a warehouse at the end of a date: the kardex entries less issues up to it.
    RETURN (SELECT IFNULL(SUM(CASE WHEN i.TipoMovimiento = 'EGRESO' THEN -1 ELSE 1 END * d.Total), 0)
        FROM DetalleInventario d INNER JOIN Inventario i ON i.InventarioId = d.InventarioId
        WHERE i.EstadoDocumentoId <> 3 AND d.ProductoId = _ProductoId AND i.BodegaId = _BodegaId AND DATE(i.FechaEmision) <= DATE(_Fecha));
END
