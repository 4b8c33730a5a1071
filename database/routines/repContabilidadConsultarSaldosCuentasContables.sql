CREATE PROCEDURE `repContabilidadConsultarSaldosCuentasContables`(IN _Fecha DATETIME)
BEGIN
    CALL repContabilidadConsultarBalances(0, _Fecha, 0, 0);
END
