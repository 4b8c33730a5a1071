CREATE PROCEDURE `spDetalleSerieProductoCompraConsultar`(IN _CompraId INT)
BEGIN
    -- The serial numbers the lines of a purchase brought in.
    SELECT s.SerieProductoId, s.Serie, 1 AS Seleccionado
    FROM DetalleSerieProductoCompra d
    INNER JOIN DetalleCompra c ON c.DetalleCompraId = d.DetalleCompraId
    INNER JOIN SerieProducto s ON s.SerieProductoId = d.SerieProductoId
    WHERE c.CompraId = _CompraId
    ORDER BY d.DetalleSerieProductoCompraId;
END
