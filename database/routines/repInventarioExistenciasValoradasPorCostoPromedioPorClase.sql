CREATE PROCEDURE `repInventarioExistenciasValoradasPorCostoPromedioPorClase`(IN _BodegaId INT, IN _ClaseProductoId INT, IN _Fecha DATETIME)
BEGIN
    CALL repInventarioExistenciasValoradasPorCostoPromedio(_BodegaId, _ClaseProductoId, 0, _Fecha);
END
