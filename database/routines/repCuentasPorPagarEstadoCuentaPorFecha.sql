CREATE PROCEDURE `repCuentasPorPagarEstadoCuentaPorFecha`(IN _EstablecimientoId INT, IN _TerceroId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    CALL repCuentasPorPagarEstadoCuenta(_EstablecimientoId, _TerceroId, _FechaDesde, _FechaHasta);
END
