CREATE PROCEDURE `spDetalleSerieProductoNotaCreditoAgregar`(IN _DetalleNotaCreditoVentaId INT, IN _SerieProductoId INT)
BEGIN
    INSERT INTO DetalleSerieProductoNotaCreditoVenta (DetalleNotaCreditoVentaId, SerieProductoId) VALUES (_DetalleNotaCreditoVentaId, _SerieProductoId);
    SELECT LAST_INSERT_ID();
END
