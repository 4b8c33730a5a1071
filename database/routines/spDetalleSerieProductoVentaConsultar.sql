CREATE PROCEDURE `spDetalleSerieProductoVentaConsultar`(IN _DetalleVentaId INT)
BEGIN
    SELECT s.SerieProductoId, s.Serie, 1 AS Seleccionado
    FROM DetalleSerieProductoVenta d INNER JOIN SerieProducto s ON s.SerieProductoId = d.SerieProductoId
    WHERE d.DetalleVentaId = _DetalleVentaId;
END
