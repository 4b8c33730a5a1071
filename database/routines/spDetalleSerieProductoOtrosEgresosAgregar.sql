CREATE PROCEDURE `spDetalleSerieProductoOtrosEgresosAgregar`(IN _DetalleOtrosEgresosId INT, IN _SerieProductoId INT)
BEGIN
    INSERT INTO DetalleSerieProductoOtrosEgresos (DetalleOtrosEgresosId, SerieProductoId)
    VALUES (_DetalleOtrosEgresosId, _SerieProductoId);
    SELECT LAST_INSERT_ID();
END
