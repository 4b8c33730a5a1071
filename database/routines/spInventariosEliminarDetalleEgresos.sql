CREATE PROCEDURE `spInventariosEliminarDetalleEgresos`(IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    DELETE di FROM DetalleInventario di JOIN Inventario i ON i.InventarioId = di.InventarioId
    WHERE i.FechaEmision BETWEEN _FechaDesde AND _FechaHasta AND i.TipoMovimiento = 'EGRESO' AND i.EstadoDocumentoId = 3;
END
