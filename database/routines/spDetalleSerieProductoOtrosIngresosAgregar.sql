CREATE PROCEDURE `spDetalleSerieProductoOtrosIngresosAgregar`(IN _DetalleOtrosIngresosId INT, IN _SerieProductoId INT)
BEGIN
    INSERT INTO DetalleSerieProductoOtrosIngresos (DetalleOtrosIngresosId, SerieProductoId)
    VALUES (_DetalleOtrosIngresosId, _SerieProductoId);
    SELECT LAST_INSERT_ID();
END
