CREATE PROCEDURE `adInventarioEgresosPorFecha`(IN _Fecha DATETIME)
BEGIN
    -- What the kardex issues of the date's year, up to the date, carry.
    SELECT IFNULL(SUM(d.Total), 0) FROM DetalleInventario d INNER JOIN Inventario i ON i.InventarioId = d.InventarioId
    WHERE i.EstadoDocumentoId <> 3 AND YEAR(i.FechaEmision) = YEAR(_Fecha) AND DATE(i.FechaEmision) <= DATE(_Fecha) AND i.TipoMovimiento = 'EGRESO';
END
