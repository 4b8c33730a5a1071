CREATE PROCEDURE `repContabilidadConsultarEstadoResultadosPorNivel`(IN _Fecha DATETIME, IN _Nivel INT)
BEGIN
    CALL repContabilidadConsultarBalances(0, _Fecha, _Nivel, 2);
END
