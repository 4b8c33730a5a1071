CREATE PROCEDURE `repCuentasPorCobrarEstadoCuentaGeneralPorFecha`(IN _EstablecimientoId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    CALL repCuentasPorCobrarEstadoCuenta(_EstablecimientoId, 0, _FechaDesde, _FechaHasta);
END
