CREATE PROCEDURE `repContabilidadConsultarSaldosCuentasContablesPorEstablecimiento`(IN _EstablecimientoId INT, IN _Fecha DATETIME)
BEGIN
    CALL repContabilidadConsultarBalances(_EstablecimientoId, _Fecha, 0, 0);
END
