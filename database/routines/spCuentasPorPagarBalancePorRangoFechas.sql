CREATE PROCEDURE `spCuentasPorPagarBalancePorRangoFechas`(IN _EstablecimientoId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    SELECT ftConsultarSaldoCuentasPorPagarPorRangoFechas(_EstablecimientoId, _FechaDesde, _FechaHasta);
END
