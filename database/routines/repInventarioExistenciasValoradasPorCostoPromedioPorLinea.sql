CREATE PROCEDURE `repInventarioExistenciasValoradasPorCostoPromedioPorLinea`(IN _BodegaId INT, IN _LineaProductoId INT, IN _Fecha DATETIME)
BEGIN
    CALL repInventarioExistenciasValoradasPorCostoPromedio(_BodegaId, 0, _LineaProductoId, _Fecha);
END
