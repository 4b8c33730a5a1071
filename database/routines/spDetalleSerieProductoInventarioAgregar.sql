CREATE PROCEDURE `spDetalleSerieProductoInventarioAgregar`(IN _DetalleInventarioId INT, IN _SerieProductoId INT)
BEGIN
    INSERT INTO DetalleSerieProductoInventario (DetalleInventarioId, SerieProductoId)
    VALUES (_DetalleInventarioId, _SerieProductoId);
    SELECT LAST_INSERT_ID();
END
