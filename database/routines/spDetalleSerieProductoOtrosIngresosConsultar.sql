CREATE PROCEDURE `spDetalleSerieProductoOtrosIngresosConsultar`(IN _DetalleOtrosIngresosId INT)
BEGIN
    SELECT s.SerieProductoId, s.Serie, 1 AS Seleccionado FROM SerieProducto s
    INNER JOIN DetalleSerieProductoOtrosIngresos d ON d.SerieProductoId = s.SerieProductoId
    WHERE d.DetalleOtrosIngresosId = _DetalleOtrosIngresosId;
END
