CREATE PROCEDURE `repCuentasPorPagarEstadoCuentaGeneralPorFecha`(IN _EstablecimientoId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    CALL repCuentasPorPagarEstadoCuenta(_EstablecimientoId, 0, _FechaDesde, _FechaHasta);
END
