CREATE FUNCTION `ftConsultarCostoInventarioPorDocumentoPorRangoFechas`(_DocumentoId INT, _BodegaId INT, _FechaDesde DATETIME, _FechaHasta DATETIME) RETURNS DECIMAL(18,8)
    READS SQL DATA
BEGIN
    -- What the documents of one kind changed the value of a warehouse's stock between two dates.
    RETURN (SELECT IFNULL(SUM(CASE WHEN i.TipoMovimiento = 'EGRESO' THEN -1 ELSE 1 END * d.Total), 0)
        FROM DetalleInventario d INNER JOIN Inventario i ON i.InventarioId = d.InventarioId
        WHERE i.EstadoDocumentoId <> 3 AND i.DocumentoId = _DocumentoId AND i.BodegaId = _BodegaId AND DATE(i.FechaEmision) BETWEEN DATE(_FechaDesde) AND DATE(_FechaHasta));
END
