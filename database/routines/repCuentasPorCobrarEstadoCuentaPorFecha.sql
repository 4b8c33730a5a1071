CREATE PROCEDURE `repCuentasPorCobrarEstadoCuentaPorFecha`(IN _EstablecimientoId INT, IN _TerceroId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    CALL repCuentasPorCobrarEstadoCuenta(_EstablecimientoId, _TerceroId, _FechaDesde, _FechaHasta);
END
