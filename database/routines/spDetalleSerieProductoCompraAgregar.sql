CREATE PROCEDURE `spDetalleSerieProductoCompraAgregar`(IN _DetalleCompraId INT, IN _SerieProductoId INT)
BEGIN
    INSERT INTO DetalleSerieProductoCompra (DetalleCompraId, SerieProductoId) VALUES (_DetalleCompraId, _SerieProductoId);
    SELECT LAST_INSERT_ID();
END
