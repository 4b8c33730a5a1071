CREATE PROCEDURE `spProductoConsultarStockPorBodegaPorFechaPorIndiceInventario`(IN _BodegaId INT, IN _ProductoId INT, IN _FechaMovimiento DATETIME, IN _Indice INT, IN _OperadorIndice VARCHAR(250))
BEGIN
    SELECT IFNULL(SUM(CASE WHEN i.TipoMovimiento = 'EGRESO' THEN -1 ELSE 1 END * d.Cantidad), 0)
    FROM DetalleInventario d
    INNER JOIN Inventario i ON i.InventarioId = d.InventarioId
    WHERE i.EstadoDocumentoId <> 3 AND d.ProductoId = _ProductoId AND i.BodegaId = _BodegaId AND (CASE _OperadorIndice WHEN '<' THEN (DATE(i.FechaEmision), i.Indice) < (DATE(_FechaMovimiento), _Indice) WHEN '<=' THEN (DATE(i.FechaEmision), i.Indice) <= (DATE(_FechaMovimiento), _Indice) WHEN '>' THEN (DATE(i.FechaEmision), i.Indice) > (DATE(_FechaMovimiento), _Indice) WHEN '>=' THEN (DATE(i.FechaEmision), i.Indice) >= (DATE(_FechaMovimiento), _Indice) ELSE DATE(i.FechaEmision) <= DATE(_FechaMovimiento) END);
END
