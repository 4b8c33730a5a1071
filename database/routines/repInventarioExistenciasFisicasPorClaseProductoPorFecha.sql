CREATE PROCEDURE `repInventarioExistenciasFisicasPorClaseProductoPorFecha`(IN _BodegaId INT, IN _ClaseProductoId INT, IN _Fecha DATETIME)
BEGIN
    CALL repInventarioExistenciasFisicasPorFecha(_BodegaId, _ClaseProductoId, 0, _Fecha);
END
