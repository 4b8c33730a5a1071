CREATE PROCEDURE `repContabilidadConsultarBalanceGeneralPorNivel`(IN _Fecha DATETIME, IN _Nivel INT)
BEGIN
    CALL repContabilidadConsultarBalances(0, _Fecha, _Nivel, 1);
END
