CREATE PROCEDURE `repInventarioExistenciasFisicasPorLineaProductoPorFecha`(IN _BodegaId INT, IN _LineaProductoId INT, IN _Fecha DATETIME)
BEGIN
    CALL repInventarioExistenciasFisicasPorFecha(_BodegaId, 0, _LineaProductoId, _Fecha);
END
