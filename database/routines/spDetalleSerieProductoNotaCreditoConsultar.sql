CREATE PROCEDURE `spDetalleSerieProductoNotaCreditoConsultar`(IN _DetalleNotaCreditoVentaId INT)
BEGIN
    SELECT s.SerieProductoId, s.Serie, 1 AS Seleccionado FROM SerieProducto s
    INNER JOIN DetalleSerieProductoNotaCreditoVenta d ON d.SerieProductoId = s.SerieProductoId
    WHERE d.DetalleNotaCreditoVentaId = _DetalleNotaCreditoVentaId;
END
