CREATE PROCEDURE `repContabilidadConsultarResultadoCuentasContables`(IN _Fecha DATETIME)
BEGIN
    CALL repContabilidadConsultarBalances(0, _Fecha, 0, 2);
END
