CREATE PROCEDURE `spDetalleSerieProductoVentaAgregar`(IN _DetalleVentaId INT, IN _SerieProductoId INT)
BEGIN
    INSERT INTO DetalleSerieProductoVenta (DetalleVentaId, SerieProductoId)
    VALUES (_DetalleVentaId, _SerieProductoId);
    SELECT LAST_INSERT_ID();
END
