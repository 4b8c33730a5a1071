CREATE PROCEDURE `repInventarioExistenciasValoradasPorCostoPromedioPorBodega`(IN _BodegaId INT, IN _FechaEmision DATETIME)
BEGIN
    CALL repInventarioExistenciasValoradasPorCostoPromedio(_BodegaId, 0, 0, _FechaEmision);
END
