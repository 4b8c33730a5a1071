CREATE PROCEDURE `spDetalleSerieProductoPedidoAgregar`(IN _DetallePedidoId INT, IN _SerieProductoId INT)
BEGIN
    INSERT INTO DetalleSerieProductoPedido (DetallePedidoId, SerieProductoId)
    VALUES (_DetallePedidoId, _SerieProductoId);
    SELECT LAST_INSERT_ID();
END
