CREATE PROCEDURE `repInventarioExistenciasValoradasEstablecimientosCostoPromedio`(IN _FechaEmision DATETIME)
BEGIN
    CALL repInventarioExistenciasValoradasPorCostoPromedio(0, 0, 0, _FechaEmision);
END
