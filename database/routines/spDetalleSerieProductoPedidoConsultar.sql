CREATE PROCEDURE `spDetalleSerieProductoPedidoConsultar`(IN _DetallePedidoId INT)
BEGIN
    SELECT s.SerieProductoId, s.Serie, 1 AS Seleccionado
    FROM DetalleSerieProductoPedido d INNER JOIN SerieProducto s ON s.SerieProductoId = d.SerieProductoId
    WHERE d.DetallePedidoId = _DetallePedidoId;
END
