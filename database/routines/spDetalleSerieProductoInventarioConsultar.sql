CREATE PROCEDURE `spDetalleSerieProductoInventarioConsultar`(IN _DetalleInventarioId INT)
BEGIN
    SELECT s.SerieProductoId, s.Serie, 1 AS Seleccionado FROM SerieProducto s
    INNER JOIN DetalleSerieProductoInventario d ON d.SerieProductoId = s.SerieProductoId
    WHERE d.DetalleInventarioId = _DetalleInventarioId;
END
