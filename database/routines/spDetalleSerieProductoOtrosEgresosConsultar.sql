CREATE PROCEDURE `spDetalleSerieProductoOtrosEgresosConsultar`(IN _DetalleOtrosEgresosId INT)
BEGIN
    SELECT s.SerieProductoId, s.Serie, 1 AS Seleccionado FROM SerieProducto s
    INNER JOIN DetalleSerieProductoOtrosEgresos d ON d.SerieProductoId = s.SerieProductoId
    WHERE d.DetalleOtrosEgresosId = _DetalleOtrosEgresosId;
END
